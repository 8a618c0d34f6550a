/*
 * Assembles the general ET200SP chain of view creators, with one link per module category, and
 * returns its head. Each Create call makes new creator instances, so ExModulesCreator and the two
 * station factories each hold a separate chain.
 */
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
            // Digital is the head of the chain, and the links below are attached in the order
            // written, each RegisterNextCreator call being made on the value the previous call
            // returned.
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<DigitalModuleView>(DeviceName, IoCheckerModuleCategory.Digital);
            // Two pairs share a view type: IOLinkMaster and IoLink both map to
            // IoLinkMasterModuleView, and FDigital and FPower both map to FDigitalModuleView. The
            // five pneumatic categories use BurkertModulesViewCreator, which takes no device name.
            // The list ends with Unsupported and then Unknown, the latter built by
            // UnknownModuleViewCreator instead of StandardModuleViewCreator. Adding a category
            // means inserting a link here, and its position decides where it sits in the chain.
            firstCreator
                .RegisterNextCreator(new StandardModuleViewCreator<AnalogModuleView>(DeviceName, IoCheckerModuleCategory.Analog))
                .RegisterNextCreator(new StandardModuleViewCreator<FDigitalModuleView>(DeviceName, IoCheckerModuleCategory.FDigital))
                .RegisterNextCreator(new StandardModuleViewCreator<FAnalogModuleView>(DeviceName, IoCheckerModuleCategory.FAnalog))
                .RegisterNextCreator(new StandardModuleViewCreator<EmptySlotView>(DeviceName, IoCheckerModuleCategory.Empty))
                .RegisterNextCreator(new StandardModuleViewCreator<MotorStarterModuleView>(DeviceName, IoCheckerModuleCategory.MotorStarter))
                .RegisterNextCreator(new StandardModuleViewCreator<ASiModuleView>(DeviceName, IoCheckerModuleCategory.ASiMaster))
                .RegisterNextCreator(new StandardModuleViewCreator<FlowModuleView>(DeviceName, IoCheckerModuleCategory.FlowMeasurement))
                .RegisterNextCreator(new StandardModuleViewCreator<IoLinkMasterModuleView>(DeviceName, IoCheckerModuleCategory.IOLinkMaster))
                .RegisterNextCreator(new StandardModuleViewCreator<IoLinkMasterModuleView>(DeviceName, IoCheckerModuleCategory.IoLink))
                .RegisterNextCreator(new StandardModuleViewCreator<TerminatorModuleView>(DeviceName, IoCheckerModuleCategory.Terminator))
                .RegisterNextCreator(new StandardModuleViewCreator<FDigitalModuleView>(DeviceName, IoCheckerModuleCategory.FPower))
                .RegisterNextCreator(new StandardModuleViewCreator<PowerModuleView>(DeviceName, IoCheckerModuleCategory.Power))
                .RegisterNextCreator(new BurkertModulesViewCreator<PQxVS4ModuleView>(IoCheckerModuleCategory.PneumaticPQxVS4))
                .RegisterNextCreator(new BurkertModulesViewCreator<PQxVS8ModuleView>(IoCheckerModuleCategory.PneumaticPQxVS8))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSULModuleView>(IoCheckerModuleCategory.PneumaticPSUL))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSURModuleView>(IoCheckerModuleCategory.PneumaticPSUR))
                .RegisterNextCreator(new BurkertModulesViewCreator<PSUMModuleView>(IoCheckerModuleCategory.PneumaticPSUM))
                .RegisterNextCreator(new StandardModuleViewCreator<UnsupportedModuleView>(DeviceName, IoCheckerModuleCategory.Unsupported))
                .RegisterNextCreator(new UnknownModuleViewCreator<UnknownModuleView>(DeviceName, IoCheckerModuleCategory.Unknown));
            // Returning firstCreator hands callers the Digital link.
            return firstCreator;
        }
    }
}
