/*
 * Marks a module Unsupported when its ident number is in UnsupportedModuleIdentNumbers; the chain
 * tests this right after Head, so no later link sees such a module.
 */
using ModulesInterop.CategoryClassification.Domain;
using static Dorroro.Utilities.ExtraTreatment;
using System.Linq;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class UnsupportedModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            return UnsupportedModuleIdentNumbers.Contains(module.ModuleIdentNumber);
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Category = IoCheckerModuleCategory.Unsupported;
        }
    }
}
