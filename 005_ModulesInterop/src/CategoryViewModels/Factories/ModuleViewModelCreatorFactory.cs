/*
 * Assembles the creator chain that maps each module to a view model for its category, and returns
 * the head link. Every standard link is constructed with one category and one view model type. A
 * module is offered to each link in the order written until one accepts it. Several categories
 * share a view model type. FDigitalModuleViewModel serves FDigital and FPower. HeadModuleViewModel
 * serves Head and HcsHeadModule. DigitalModuleViewModel serves Digital and Pneumatic.
 * UnknownModuleViewModel serves Empty, Profibus and Unsupported.
 */
using ModulesInterop.CategoryViewModels.Creators;
using ModulesInterop.CategoryViewModels.Domain;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.ASiModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.FctModule.ViewModels;
using ModulesInterop.ModuleTemplates.FModules.FDigitalModule;
using ModulesInterop.ModuleTemplates.HeadModule.ViewModels;
using ModulesInterop.ModuleTemplates.HeatingModule.ViewModels;
using ModulesInterop.ModuleTemplates.IoLinkMasterModule.ViewModels;
using ModulesInterop.ModuleTemplates.MixedModule.ViewModels;
using ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels;
using ModulesInterop.ModuleTemplates.PneumaticModule.ViewModels;
using ModulesInterop.ModuleTemplates.PowerModule.ViewModels;
using ModulesInterop.ModuleTemplates.TerminatorModule.ViewModels;
using ModulesInterop.ModuleTemplates.UnknownModule.ViewModels;

namespace ModulesInterop.CategoryViewModels.Factories
{
    public class ModuleViewModelCreatorFactory
    {
        public IModuleViewModelCreator Create()
        {
            // Passed only to the combined creator; no other link receives a device ID.
            const int deviceId = 774;

            // The head is held in its own variable because RegisterNextCreator returns the newly
            // added link, not the one it was called on. The fluent chain below therefore ends on
            // the last link, not the first.
            var head = new StandardModuleViewModelCreator<AnalogModuleViewModel>(IoCheckerModuleCategory.Analog);

            // Order matters wherever two links could claim the same module. The base Create stops
            // at the first link whose IsValid accepts, so a later link sees a module only after
            // every earlier one has rejected it. The end creator is registered last so that a
            // module no earlier link takes still reaches a creator rather than a missing
            // NextCreator.
            head.RegisterNextCreator(new StandardModuleViewModelCreator<DigitalModuleViewModel>(IoCheckerModuleCategory.Digital)).
            RegisterNextCreator(new StandardModuleViewModelCreator<FDigitalModuleViewModel>(IoCheckerModuleCategory.FDigital)).
            RegisterNextCreator(new StandardModuleViewModelCreator<FAnalogModuleViewModel>(IoCheckerModuleCategory.FAnalog)).
            RegisterNextCreator(new StandardModuleViewModelCreator<MixedModuleViewModel>(IoCheckerModuleCategory.Mixed)).
            RegisterNextCreator(new StandardModuleViewModelCreator<UnknownModuleViewModel>(IoCheckerModuleCategory.Empty)).
            RegisterNextCreator(new StandardModuleViewModelCreator<HeadModuleViewModel>(IoCheckerModuleCategory.Head)).
            RegisterNextCreator(new StandardModuleViewModelCreator<FDigitalModuleViewModel>(IoCheckerModuleCategory.FPower)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PowerModuleViewModel>(IoCheckerModuleCategory.Power)).
            RegisterNextCreator(new StandardModuleViewModelCreator<TerminatorModuleViewModel>(IoCheckerModuleCategory.Terminator)).
            RegisterNextCreator(new StandardModuleViewModelCreator<ASiModuleViewModel>(IoCheckerModuleCategory.ASiMaster)).
            RegisterNextCreator(new StandardModuleViewModelCreator<FctModuleViewModel>(IoCheckerModuleCategory.FlowMeasurement)).
            RegisterNextCreator(new StandardModuleViewModelCreator<IoLinkMasterViewModel>(IoCheckerModuleCategory.IOLinkMaster)).
            RegisterNextCreator(new StandardModuleViewModelCreator<MotorStarterViewModel>(IoCheckerModuleCategory.MotorStarter)).
            RegisterNextCreator(new StandardModuleViewModelCreator<HeadModuleViewModel>(IoCheckerModuleCategory.HcsHeadModule)).
            RegisterNextCreator(new StandardModuleViewModelCreator<InterfaceHeatingModuleViewModel>(IoCheckerModuleCategory.HcsInterfaceModule)).
            RegisterNextCreator(new StandardModuleViewModelCreator<HeatingModuleViewModel>(IoCheckerModuleCategory.HcsHeatingModule)).
            RegisterNextCreator(new StandardModuleViewModelCreator<DigitalModuleViewModel>(IoCheckerModuleCategory.Pneumatic)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PneumaticPqModuleViewModel>(IoCheckerModuleCategory.PneumaticPQxVS4)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PneumaticPqModuleViewModel>(IoCheckerModuleCategory.PneumaticPQxVS8)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PneumaticPsuModuleViewModel>(IoCheckerModuleCategory.PneumaticPSUL)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PneumaticPsuModuleViewModel>(IoCheckerModuleCategory.PneumaticPSUR)).
            RegisterNextCreator(new StandardModuleViewModelCreator<PneumaticPsuModuleViewModel>(IoCheckerModuleCategory.PneumaticPSUM)).
            RegisterNextCreator(new StandardModuleViewModelCreator<UnknownModuleViewModel>(IoCheckerModuleCategory.Profibus)).
            RegisterNextCreator(new CombinedModuleViewModelCreator(deviceId, IoCheckerModuleCategory.Combined)).
            RegisterNextCreator(new StandardModuleViewModelCreator<UnknownModuleViewModel>(IoCheckerModuleCategory.Unsupported)).
            RegisterNextCreator(new EndModuleViewModelCreator<UnknownModuleViewModel>(IoCheckerModuleCategory.Unknown));

            // Callers pass every module to this head's Create, and the chain does the dispatch.
            return head;
        }
    }
}
