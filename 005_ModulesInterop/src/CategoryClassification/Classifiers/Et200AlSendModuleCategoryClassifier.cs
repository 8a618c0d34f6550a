/*
 * Classifies a module as Et200AlSend when its ident number appears in
 * Et200AlSendModuleIdentNumbers, which is imported statically from ExtraTreatment.
 */
using ModulesInterop.CategoryClassification.Domain;
using static Dorroro.Utilities.ExtraTreatment;
using System.Linq;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class Et200AlSendModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            return Et200AlSendModuleIdentNumbers.Contains(module.ModuleIdentNumber);
        }

        public override void Handle(IoCheckerModule module)
        {
            // Only the category changes; the module name stays as it is.
            module.Category = IoCheckerModuleCategory.Et200AlSend;
        }
    }
}
