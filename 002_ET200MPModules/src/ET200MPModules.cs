using ET200MPModules.ViewCreators.Factories;
using ET200MPModules.ViewModelCreators.Factories;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates;
using ModulesInterop.ViewCreators.Domain;
using Prism.Modularity;

namespace ET200MPModules
{
    /// <summary>
    /// Prism registers the plug-in under this module name.
    /// </summary>
    [Module(ModuleName = "ET200MPModules")]
    public class ET200MPModules : ModuleBase
    {
        /// <summary>
        /// Device ID of the ET200MP I/O device; the code names none, so it is one of our own, which a
        /// station file of this family names.
        /// </summary>
        public const int Et200MpDeviceId = 1001;

        /// <summary>
        /// Device ID of the ET200MP controller station.
        /// </summary>
        public const int Et200MpCpuDeviceId = 1002;

        private IModuleViewCreator deviceViewCreator;
        private IModuleViewCreator controllerViewCreator;

        public ET200MPModules(IModuleVisuals moduleVisuals, IIoTestModuleSettings ioTestModuleSettings) : base(moduleVisuals, ioTestModuleSettings)
        {
            // Creators for the station's device modules and for its controller modules are built
            // once when the plug-in is constructed.
            deviceViewCreator = new DeviceModuleCreatorsFactory().Create();
            controllerViewCreator = new ControllerModuleCreatorsFactory().Create();
        }

        /// <summary>
        /// Registers the views of both device IDs and the I/O-data creators of both.
        /// </summary>
        public override void Initialize()
        {
            InitializeModule(Et200MpDeviceId, GetView);
            InitializeModule(Et200MpCpuDeviceId, GetView);

            IIoDataViewModelCreator ioDataCreator = new Et200MpDataViewModelCreatorFactory().Create(Et200MpDeviceId);
            ioDataCreator.RegisterNextCreator(new Et200MpCpuDataViewModelCreatorFactory().Create(Et200MpCpuDeviceId));
            IoTestModuleSettings.RegisterIoDataViewModelsCreation(ioDataCreator);
        }

        /// <summary>
        /// A module of the controller station gets the controller chain, any other the device chain.
        /// </summary>
        public override IModuleView GetView(IoCheckerModule module)
        {
            if (module.Device.DeviceID == Et200MpCpuDeviceId)
            {
                return controllerViewCreator.GetView(module);
            }

            return deviceViewCreator.GetView(module);
        }
    }
}
