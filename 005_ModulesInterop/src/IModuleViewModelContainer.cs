/*
 * Binding wrapper that pairs a device id and module name with the module view model shown for it
 * and its selection state.
 */
namespace ModulesInterop
{
    public interface IModuleViewModelContainer
    {
        int DeviceID { get; set; }
        string ModuleName { get; set; }
        IModuleViewModel ModuleDataContext { set; get; }
        bool IsSelected { get; set; }
    }
}
