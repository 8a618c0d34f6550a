using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;

namespace ET200MPModules.ViewCreators.Factories
{
    /// <summary>
    /// Builds the chain of view creators for the modules of an ET200MP controller station.
    /// </summary>
    public class ControllerModuleCreatorsFactory
    {
        private const string DeviceName = "ET200MP CPU";

        public IModuleViewCreator Create()
        {
            // The CPU view is tried first, and the module chain follows for every other slot.
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<ControllerModuleView>(DeviceName, IoCheckerModuleCategory.Head);
            firstCreator.RegisterNextCreator(new ModuleCreatorsFactory().Create());
            return firstCreator;
        }
    }
}
