namespace ModulesInterop.ModuleTemplates.CombinedModule.ViewModels
{
    /// <summary>
    /// The combined view of a fail-safe module, whose digital part runs the fail-safe
    /// communication.
    /// </summary>
    public class FCombinedModuleViewModel : CombinedModuleViewModel
    {
        public FCombinedModuleViewModel()
        {
        }

        public FCombinedModuleViewModel(
            IoCheckerModule module,
            IoCheckerModuleCategory category,
            IModuleViewModel headViewModel,
            IModuleViewModel analogViewModel,
            IModuleViewModel digitalViewModel,
            IModuleViewModel ioLinkMasterViewModel)
            : base(module, category, headViewModel, analogViewModel, digitalViewModel, ioLinkMasterViewModel)
        {
        }
    }
}
