/*
 * Registers GetViewsDelegate callbacks by device id and creates the view for a module of a given
 * device.
 */
namespace ModulesInterop
{
    #region IModuleVisualsViewProvider

    public interface IModuleVisuals
    {
        IModuleView CreateModuleView(int deviceID, IoCheckerModule module);

        void RegisterGetViewDelegate(int deviceId, GetViewsDelegate getView);
    }

    #endregion IModuleVisualsViewProvider
}
