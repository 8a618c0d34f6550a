using ModulesInterop;
using ModulesInterop.ViewCreators.Domain;

namespace ET200SPModules.BurkertModules
{
    /// <summary>
    /// Creates the view of a pneumatic valve-terminal module for modules of one category; these
    /// modules belong to no device name of their own.
    /// </summary>
    public class BurkertModulesViewCreator<TView> : ModuleViewCreator where TView : IModuleView, new()
    {
        private IoCheckerModuleCategory category;

        public BurkertModulesViewCreator(IoCheckerModuleCategory category)
        {
            this.category = category;
        }

        public override bool IsValid(IoCheckerModule module)
        {
            return category.Equals(module.Category);
        }

        public override IModuleView CreateView(IoCheckerModule module)
        {
            return new TView();
        }
    }
}
