/*
 * Assembles the fixed chain of responsibility that gives every IoCheckerModule an
 * IoCheckerModuleCategory. A module enters at the head link and moves down until one link's
 * IsValid accepts it; that link writes the category onto the module in place and the walk stops.
 * The chain has 52 links: the head test, four ident-number lists, 46 one-to-one Gsdml category
 * mappings and the catch-all end link. As a result, exactly one link handles each module and none
 * falls off the end.
 */
using ModulesInterop.CategoryClassification.Classifiers;
using ModulesInterop.CategoryClassification.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.CategoryClassification.Factories
{
    /// <summary>
    /// Holds no state; each Create call builds new classifier instances, so callers never share a
    /// chain.
    /// </summary>
    public class ModuleCategoryClassifierFactory
    {
        /// <summary>
        /// Returns the first link; callers run Classify on it. Order decides the result. A module
        /// with IsHead set or Gsdml category Head stops at the first link even if its ident number
        /// is in the unsupported, power, IO-Link or Et200AlSend lists. Any of those ident lists
        /// beats the module's Gsdml category. Unsupported is tested first among them, so a number
        /// listed both there and in the power list gives Unsupported.
        /// </summary>
        public IModuleCategoryClassifier Create()
        {
            // Kept in its own variable because RegisterNextClassifier returns the newly appended
            // link, not this one; returning the end of the fluent chain would skip every earlier
            // test.
            var headModuleCategoryClassifier = new HeadModuleCategoryClassifier();

            // Trace for a module that is not a head, sits in no ident list and has Gsdml category
            // DI: it fails the first five links and VAI through FASTOPERATION, then the fifteenth
            // link maps DI to Digital. Several categories share a target: VDI, DI and both
            // DI_DesigoPX variants give Digital; the two positioning categories and MotorStarter
            // give MotorStarter; PEM gives Power; Empty gives FPower; many others give
            // Unsupported. Each standard link tests only the Gsdml category and no category name
            // repeats, so their mutual order changes no result.
            headModuleCategoryClassifier
                .RegisterNextClassifier(new UnsupportedModuleCategoryClassifier())
                .RegisterNextClassifier(new PowerModuleCategoryClassifier())
                .RegisterNextClassifier(new IoLinkMasterModuleCategoryClassifier())
                .RegisterNextClassifier(new Et200AlSendModuleCategoryClassifier())
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.VAI, IoCheckerModuleCategory.Analog))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.VDI, IoCheckerModuleCategory.Digital))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.FAI, IoCheckerModuleCategory.FAnalog))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.FDI, IoCheckerModuleCategory.FDigital))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.ASi, IoCheckerModuleCategory.ASiMaster))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.FMI, IoCheckerModuleCategory.FlowMeasurement))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.MSI_LOCAL, IoCheckerModuleCategory.MsiLocal))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.MSO_LOCAL, IoCheckerModuleCategory.MsoLocal))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.FASTOPERATION, IoCheckerModuleCategory.Mixed))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.DI, IoCheckerModuleCategory.Digital))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.DI_DesigoPX_LED, IoCheckerModuleCategory.Digital))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.DI_DesigoPX_LED_DIP, IoCheckerModuleCategory.Digital))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.DataRecord, IoCheckerModuleCategory.DataRecord))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Shared, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Empty, IoCheckerModuleCategory.FPower))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PEM, IoCheckerModuleCategory.Power))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Default, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PS, IoCheckerModuleCategory.PsModule))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.TimeStamp, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.IM, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.RedInfo, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.SigSafe, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.HA, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Local, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.IO_Link_Master, IoCheckerModuleCategory.IOLinkMaster))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PositioningInServo, IoCheckerModuleCategory.MotorStarter))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PositioningInStepper, IoCheckerModuleCategory.MotorStarter))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.MotorStarter, IoCheckerModuleCategory.MotorStarter))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Terminator, IoCheckerModuleCategory.Terminator))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.EthernetAdapter, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.NonModular, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.QDR, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Service, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Test, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Undefined, IoCheckerModuleCategory.Unsupported))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.HcsHeadModule, IoCheckerModuleCategory.HcsHeadModule))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.HcsHeatingModule, IoCheckerModuleCategory.HcsHeatingModule))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.HcsInterfaceModule, IoCheckerModuleCategory.HcsInterfaceModule))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Pneumatic, IoCheckerModuleCategory.Pneumatic))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PneumaticPQxVS4, IoCheckerModuleCategory.PneumaticPQxVS4))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PneumaticPQxVS8, IoCheckerModuleCategory.PneumaticPQxVS8))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PneumaticPSUL, IoCheckerModuleCategory.PneumaticPSUL))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PneumaticPSUR, IoCheckerModuleCategory.PneumaticPSUR))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.PneumaticPSUM, IoCheckerModuleCategory.PneumaticPSUM))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.Profibus, IoCheckerModuleCategory.Profibus))
                .RegisterNextClassifier(new StandardModuleCategoryClassifier(ModuleCategory.LogicModule, IoCheckerModuleCategory.TestModule))
                .RegisterNextClassifier(new EndModuleCategoryClassifier())
                ;

            // A module that is not a head and whose category is listed in no link reaches the end
            // link and comes back as Unknown, with its module name replaced.
            return headModuleCategoryClassifier;
        }
    }
}
