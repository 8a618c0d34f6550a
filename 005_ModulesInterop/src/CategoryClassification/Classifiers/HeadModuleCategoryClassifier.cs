/*
 * Marks a module Head when its own IsHead flag is set or its Gsdml module category is Head; either
 * condition alone is enough.
 */
using ModulesInterop.CategoryClassification.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class HeadModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            return module.IsHead || module.Module.Category == ModuleCategory.Head;
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Category = IoCheckerModuleCategory.Head;
        }
    }
}
