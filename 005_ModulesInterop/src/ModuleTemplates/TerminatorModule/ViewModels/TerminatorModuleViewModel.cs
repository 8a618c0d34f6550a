/*
 * Derives ModuleInOut from each submodule's data direction: inputs set In and outputs set Out.
 * Later assignments overwrite earlier ones, so the last submodule with any I/O decides, and Out
 * wins within that submodule.
 */
namespace ModulesInterop.ModuleTemplates.TerminatorModule.ViewModels
{
    public class TerminatorModuleViewModel : ModuleViewModelBase
    {
        public TerminatorModuleViewModel() { }

        public TerminatorModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
                : base(module, category)
        {
            this.CreateDataRepresentation();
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
            }
        }
    }
}
