/*
 * Generic classifier built from a pair of categories: a module whose Gsdml category equals the
 * configured one receives the paired IoCheckerModuleCategory. The factory chains many of these to
 * form a lookup table.
 */
using ModulesInterop.CategoryClassification.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class StandardModuleCategoryClassifier : ModuleCategoryClassifier
    {
        private ModuleCategory moduleCategory;
        private IoCheckerModuleCategory ioCategory;

        public StandardModuleCategoryClassifier(ModuleCategory moduleCategory, IoCheckerModuleCategory ioCategory)
        {
            this.moduleCategory = moduleCategory;
            this.ioCategory = ioCategory;
        }

        public override bool IsValid(IoCheckerModule module)
        {
            // Only an exact match of the configured enum value is accepted.
            return module.Module.Category.Equals(moduleCategory);
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Category = ioCategory;
        }
    }
}
