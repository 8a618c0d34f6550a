using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;

namespace ET200MPModules.ViewCreators.Factories
{
    /// <summary>
    /// Builds the chain of view creators for the modules beside the station's head.
    /// </summary>
    public class ModuleCreatorsFactory
    {
        private const string DeviceName = "ET200MP";

        public IModuleViewCreator Create()
        {
            // Each creator handles its category and passes anything else to the next one; the
            // unknown view takes what is left.
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<DigitalModuleView>(DeviceName, IoCheckerModuleCategory.Digital);
            firstCreator
                .RegisterNextCreator(new StandardModuleViewCreator<AnalogModuleView>(DeviceName, IoCheckerModuleCategory.Analog))
                .RegisterNextCreator(new StandardModuleViewCreator<FDigitalModuleView>(DeviceName, IoCheckerModuleCategory.FDigital))
                .RegisterNextCreator(new StandardModuleViewCreator<IoLinkModuleView>(DeviceName, IoCheckerModuleCategory.IOLinkMaster))
                .RegisterNextCreator(new StandardModuleViewCreator<PsModuleView>(DeviceName, IoCheckerModuleCategory.PsModule))
                .RegisterNextCreator(new UnknownModuleViewCreator<UnknownModuleView>(DeviceName, IoCheckerModuleCategory.Unknown));
            return firstCreator;
        }
    }
}
