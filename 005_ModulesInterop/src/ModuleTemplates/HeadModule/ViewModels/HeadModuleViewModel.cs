using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.HeadModule.ViewModels
{
    /// <summary>
    /// View model of a head (interface) module: it shows the module itself and the bits that the
    /// plug-in's I/O-data creators build for a head with I/O data, such as a controller's own I/O.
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
        /// The bits of the head's I/O data; empty where no creator builds any.
        /// </summary>
        public DigitalDataOctets Data { get; private set; }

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

            this.Data = new DigitalDataOctets(new DataOctetFormatter());
            this.Module.ModuleSettings.IoDataViewModelsCreator.CreateViewModels(new DigitalDataViewModelCommonData(this.Data, this.ChannelData, this.Module));
        }
    }
}
