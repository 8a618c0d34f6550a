using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;

namespace ET200MPModules.ViewCreators.Factories
{
    /// <summary>
    /// Builds the chain of view creators for the modules of an ET200MP I/O device.
    /// </summary>
    public class DeviceModuleCreatorsFactory
    {
        private const string DeviceName = "ET200MP";

        public IModuleViewCreator Create()
        {
            // The head module view is tried first, and the module chain follows for every other
            // slot.
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<HeadModuleView>(DeviceName, IoCheckerModuleCategory.Head);
            firstCreator.RegisterNextCreator(new ModuleCreatorsFactory().Create());
            return firstCreator;
        }
    }
}
