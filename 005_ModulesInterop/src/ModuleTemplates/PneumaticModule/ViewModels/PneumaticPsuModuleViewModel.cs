using ModulesInterop.ModuleTemplates.PowerModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.PneumaticModule.ViewModels
{
    /// <summary>
    /// View model of a supply module of a pneumatic island: like a power module, it shows the
    /// first status bit of its inputs.
    /// </summary>
    public class PneumaticPsuModuleViewModel : PowerModuleViewModel
    {
        public PneumaticPsuModuleViewModel()
        {
        }

        public PneumaticPsuModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
        }
    }
}
