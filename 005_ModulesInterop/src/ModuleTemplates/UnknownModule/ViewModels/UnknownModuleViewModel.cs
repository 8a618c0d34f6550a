/*
 * Sets ModuleInOut for a module with no dedicated template, per submodule: inputs give In, then
 * outputs give Out, then the Power category gives PWR. With at least one submodule a Power module
 * always ends as PWR; with none, ModuleInOut is not set. Both constructors make the module
 * non-expandable.
 */
namespace ModulesInterop.ModuleTemplates.UnknownModule.ViewModels
{
    public class UnknownModuleViewModel : ModuleViewModelBase
    {
        public UnknownModuleViewModel()
        {
            IsExpandable = false;
        }

        public UnknownModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
            this.CreateDataRepresentation();
            IsExpandable = false;
        }

        public override void CreateDataRepresentation()
        {
            foreach (var submodule in Module.Module.Submodules)
            {
                if (submodule.IoDataInfo.Input.Count > 0)
                {
                    ModuleInOut = IoTestModuleInOut.In;
                }

                if (submodule.IoDataInfo.Output.Count > 0)
                {
                    ModuleInOut = IoTestModuleInOut.Out;
                }

                if (this.Module.Category == IoCheckerModuleCategory.Power)
                {
                    ModuleInOut = IoTestModuleInOut.PWR;
                }
            }
        }
    }
}
