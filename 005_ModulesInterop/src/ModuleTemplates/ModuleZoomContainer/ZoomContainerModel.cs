using Sisl.UI.Common.ViewModels;

namespace ModulesInterop.ModuleTemplates.ModuleZoomContainer
{
    /// <summary>
    /// One entry of the zoom window: the module view model that it shows enlarged.
    /// </summary>
    public class ZoomContainerModel : ViewModelBase
    {
        public ZoomContainerModel(IModuleViewModel moduleViewModel)
        {
            this.ModuleViewModel = moduleViewModel;
        }

        public IModuleViewModel ModuleViewModel { get; private set; }
    }
}
