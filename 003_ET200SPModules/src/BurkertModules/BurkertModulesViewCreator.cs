using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;

namespace ET200SPModules.BurkertModules
{
    /// <summary>
    /// Creates the view of a pneumatic valve-terminal module for modules of one category; these
    /// modules sit on the station under the name of their own maker.
    /// </summary>
    public class BurkertModulesViewCreator<TView> : StandardModuleViewCreator<TView> where TView : IModuleView, new()
    {
        private const string DeviceName = "Burkert";

        public BurkertModulesViewCreator(IoCheckerModuleCategory category)
            : base(DeviceName, category)
        {
        }
    }
}
