/*
 * Marks a module Power when its ident number is in PowerModuleIdentNumbers, so this match wins
 * over whatever Gsdml category the module carries.
 */
using ModulesInterop.CategoryClassification.Domain;
using static Dorroro.Utilities.ExtraTreatment;
using System.Linq;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class PowerModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            return PowerModuleIdentNumbers.Contains(module.ModuleIdentNumber);
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Category = IoCheckerModuleCategory.Power;
        }
    }
}
