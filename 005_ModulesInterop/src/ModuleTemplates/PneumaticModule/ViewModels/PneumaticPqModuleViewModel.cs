using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.PneumaticModule.ViewModels
{
    /// <summary>
    /// View model of a valve module of a pneumatic island: each valve coil is a digital channel.
    /// </summary>
    public class PneumaticPqModuleViewModel : DigitalModuleViewModel
    {
        public PneumaticPqModuleViewModel()
        {
        }

        public PneumaticPqModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
        }
    }
}
