using ET200SPModules.ViewCreators.Factories;
using ET200SPModules.ViewModelCreators.Factories;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates;
using ModulesInterop.ViewCreators.Domain;
using Prism.Modularity;

namespace ET200SPModules
{
    /// <summary>
    /// Prism registers the plug-in under this module name. The class is not named like its
    /// namespace, since ExModulesCreator names the namespace from inside it.
    /// </summary>
    [Module(ModuleName = "ET200SPModules")]
    public class ET200SPModule : ModuleBase
    {
        /// <summary>
        /// Device ID of the ET200SP I/O device; the code names none, so it is one of our own, which a
        /// station file of this family names.
        /// </summary>
        public const int Et200SpDeviceId = 1003;

        /// <summary>
        /// Device ID of the ET200SP controller station.
        /// </summary>
        public const int Et200SpCpuDeviceId = 1004;

        private IModuleViewCreator deviceViewCreator;
        private IModuleViewCreator controllerViewCreator;

        public ET200SPModule(IModuleVisuals moduleVisuals, IIoTestModuleSettings ioTestModuleSettings) : base(moduleVisuals, ioTestModuleSettings)
        {
            deviceViewCreator = new DeviceModuleCreatorsFactory().Create();
            controllerViewCreator = new ControllerModuleCreatorsFactory().Create();
        }

        /// <summary>
        /// Registers the views of both device IDs and the I/O-data creators of both.
        /// </summary>
        public override void Initialize()
        {
            InitializeModule(Et200SpDeviceId, GetView);
            InitializeModule(Et200SpCpuDeviceId, GetView);

            IIoDataViewModelCreator ioDataCreator = new Et200SpDataViewModelCreatorFactory().Create(Et200SpDeviceId);
            ioDataCreator.RegisterNextCreator(new Et200SpDataViewModelCreatorFactory().Create(Et200SpCpuDeviceId));
            IoTestModuleSettings.RegisterIoDataViewModelsCreation(ioDataCreator);
        }

        /// <summary>
        /// A module of the controller station gets the controller chain, any other the device chain.
        /// </summary>
        public override IModuleView GetView(IoCheckerModule module)
        {
            if (module.Device.DeviceID == Et200SpCpuDeviceId)
            {
                return controllerViewCreator.GetView(module);
            }

            return deviceViewCreator.GetView(module);
        }
    }
}
