using ET200ecoPNModules.ParameterAssignment.Factories;
using ET200ecoPNModules.ViewCreators.Factories;
using ET200ecoPNModules.ViewModelCreators.Factories;
using ModulesInterop;
using ModulesInterop.ModuleTemplates;
using ModulesInterop.ViewCreators.Domain;
using Prism.Modularity;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Prism registers the plug-in under this module name.
    /// </summary>
    [Module(ModuleName = "ET200ecoPNModules")]
    public class ET200ecoPNModules : ModuleBase
    {
        /// <summary>
        /// Device ID of the ET200eco PN stations, the one the parameter classifiers check.
        /// </summary>
        public const int Et200ecoPnDeviceId = 774;

        private IModuleViewCreator moduleViewCreator;

        public ET200ecoPNModules(IModuleVisuals moduleVisuals, IIoTestModuleSettings ioTestModuleSettings) : base(moduleVisuals, ioTestModuleSettings)
        {
            moduleViewCreator = new ModuleCreatorsFactory().Create();
        }

        /// <summary>
        /// Registers the views, the I/O-data creators and the parameter classifiers of the device.
        /// </summary>
        public override void Initialize()
        {
            InitializeModule(Et200ecoPnDeviceId, GetView);
            IoTestModuleSettings.RegisterIoDataViewModelsCreation(new Et200ecoPnDataViewModelCreatorFactory().Create(Et200ecoPnDeviceId));
            IoTestModuleSettings.RegisterParameterInitialization(new Et200ecoPnParameterAssigmentFactory().Create());
        }

        public override IModuleView GetView(IoCheckerModule module)
        {
            return moduleViewCreator.GetView(module);
        }
    }
}
