/*
 * Marks a module IOLinkMaster when its ident number is in IoLinkMasterModuleIdentNumbers; the
 * factory runs this check before the category-based IO_Link_Master link.
 */
using ModulesInterop.CategoryClassification.Domain;
using static Dorroro.Utilities.ExtraTreatment;
using System.Linq;

namespace ModulesInterop.CategoryClassification.Classifiers
{
    public class IoLinkMasterModuleCategoryClassifier : ModuleCategoryClassifier
    {
        public override bool IsValid(IoCheckerModule module)
        {
            return IoLinkMasterModuleIdentNumbers.Contains(module.ModuleIdentNumber);
        }

        public override void Handle(IoCheckerModule module)
        {
            module.Category = IoCheckerModuleCategory.IOLinkMaster;
        }
    }
}
