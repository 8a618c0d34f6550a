using ET200SPModules.BurkertModules;
using ET200SPModules.BurkertModules.ModuleViews;
using ET200SPModules.ViewCreators.Creators;
using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;

namespace ET200SPModules.ViewCreators.Factories
{
    public class ModuleCreatorsFactory
    {
        private const string DeviceName = "ET200SP";

        public IModuleViewCreator Create()
        {
            // Chain of responsibility: each creator handles its category and passes anything else
            // to the next one in order.
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<DigitalModuleView>(DeviceName, IoCheckerModuleCategory.Digital);
            firstCreator
                .RegisterNextCreator(new StandardModuleViewCreator<AnalogModuleView>(DeviceName, IoCheckerModuleCategory.Analog))
                .RegisterNextCreator(new StandardModuleViewCreator<FDigitalModuleView>(DeviceName, IoCheckerModuleCategory.FailSafeInput))
                .RegisterNextCreator(new StandardModuleViewCreator<FAnalogModuleView>(DeviceName, IoCheckerModuleCategory.FailSafeAnalogInput))
                .RegisterNextCreator(new StandardModuleViewCreator<EmptySlotView>(DeviceName, IoCheckerModuleCategory.Virtual))
                .RegisterNextCreator(new StandardModuleViewCreator<MotorStarterModuleView>(DeviceName, IoCheckerModuleCategory.MotorStarter))
                .RegisterNextCreator(new StandardModuleViewCreator<ASiModuleView>(DeviceName, IoCheckerModuleCategory.Link))
                .RegisterNextCreator(new StandardModuleViewCreator<FlowModuleView>(DeviceName, IoCheckerModuleCategory.Flow))
                .RegisterNextCreator(new StandardModuleViewCreator<IoLinkMasterModuleView>(DeviceName, IoCheckerModuleCategory.IoLinkMaster))
                .RegisterNextCreator(new StandardModuleViewCreator<IoLinkMasterModuleView>(DeviceName, IoCheckerModuleCategory.IoLink))
                .RegisterNextCreator(new StandardModuleViewCreator<TerminatorModuleView>(DeviceName, IoCheckerModuleCategory.TerminalModule))
                .RegisterNextCreator(new StandardModuleViewCreator<FDigitalModuleView>(DeviceName, IoCheckerModuleCategory.FailSafeOutput))
                .RegisterNextCreator(new StandardModuleViewCreator<PowerModuleView>(DeviceName, IoCheckerModuleCategory.SupplyModule))
                .RegisterNextCreator(new BurkertModulesViewCreator<PQxVS4ModuleView>(IoCheckerModuleCategory.PQxVS4))
                .RegisterNextCreator(new BurkertModulesViewCreator<PQxVS8ModuleView>(IoCheckerModuleCategory.PQxVS8))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSULModuleView>(IoCheckerModuleCategory.PSUL))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSURModuleView>(IoCheckerModuleCategory.PSUR))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSUMModuleView>(IoCheckerModuleCategory.PSUM))
                .RegisterNextCreator(new StandardModuleViewCreator<UnsupportedModuleView>(DeviceName, IoCheckerModuleCategory.Undefined))
                .RegisterNextCreator(new UnknownModuleViewCreator<UnknownModuleView>(DeviceName, IoCheckerModuleCategory.Unknown));
            return firstCreator;
        }
    }
}
