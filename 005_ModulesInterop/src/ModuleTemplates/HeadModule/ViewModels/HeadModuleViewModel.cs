namespace ModulesInterop.ModuleTemplates.HeadModule.ViewModels
{
    /// <summary>
    /// View model of a head (interface) module: it shows the module itself and no channels.
    /// </summary>
    public class HeadModuleViewModel : ModuleViewModelBase
    {
        public HeadModuleViewModel()
        {
        }

        public HeadModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
            this.CreateDataRepresentation();
        }

        /// <summary>
        /// Out wins over In when a submodule has both; a head without I/O data stays None.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            this.IsExpandable = false;
            this.ModuleInOut = IoTestModuleInOut.None;
            foreach (var submodule in this.Module.Module.Submodules)
            {
                if (submodule.IoDataInfo.Input.Count > 0)
                {
                    this.ModuleInOut = IoTestModuleInOut.In;
                }

                if (submodule.IoDataInfo.Output.Count > 0)
                {
                    this.ModuleInOut = IoTestModuleInOut.Out;
                }
            }
        }
    }
}
