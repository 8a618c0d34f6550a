/*
 * Final catch-all classifier: every module it receives is renamed with a localized unknown-module
 * text and marked Unknown.
 */
using ModulesInterop.CategoryClassification.Domain;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class EndModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            // This link accepts every module, so Classify never forwards past it to a null
            // successor.
            return true;
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Module.ModuleName = Properties.Resources.Msg_ModuleInterop_CategoryClassifiers_UnknownModule;
            module.Category = IoCheckerModuleCategory.Unknown;
        }
    }
}
