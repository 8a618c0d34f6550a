using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.ASiModule.ViewModels
{
    /// <summary>
    /// View model of an AS-i master: its cyclic data are the slaves' bits, shown as digital
    /// channels.
    /// </summary>
    public class ASiModuleViewModel : DigitalModuleViewModel
    {
        public ASiModuleViewModel()
        {
        }

        public ASiModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
        }
    }
}
