using ET200MPModules.ViewCreators.Factories;
using ModulesInterop;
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
        private IModuleViewCreator deviceViewCreator;
        private IModuleViewCreator controllerViewCreator;

        public ET200MPModules(IModuleVisuals moduleVisuals, IIoTestModuleSettings ioTestModuleSettings) : base(moduleVisuals, ioTestModuleSettings)
        {
            // Creators for the station's device modules and for its controller modules are built
            // once when the plug-in is constructed.
            deviceViewCreator = new DeviceModuleCreatorsFactory().Create();
            controllerViewCreator = new ControllerModuleCreatorsFactory().Create();
        }
    }
}
