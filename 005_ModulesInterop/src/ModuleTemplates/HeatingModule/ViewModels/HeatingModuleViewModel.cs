using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.HeatingModule.ViewModels
{
    /// <summary>
    /// View model of a heating module: each heating channel is a value, shown as an analog
    /// channel.
    /// </summary>
    public class HeatingModuleViewModel : AnalogModuleViewModel
    {
        public HeatingModuleViewModel()
        {
        }

        public HeatingModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
        }
    }
}
