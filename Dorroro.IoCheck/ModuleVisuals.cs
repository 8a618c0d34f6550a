using System.Collections.Generic;
using ModulesInterop;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The host's module visuals: each plug-in registers the delegate that gives the views of its
    /// device's modules.
    /// </summary>
    public class ModuleVisuals : IModuleVisuals
    {
        private readonly Dictionary<int, GetViewsDelegate> getViews = new Dictionary<int, GetViewsDelegate>();

        /// <summary>
        /// The device IDs that have a view delegate.
        /// </summary>
        public IEnumerable<int> DeviceIds => this.getViews.Keys;

        /// <summary>
        /// Null when no plug-in serves the device.
        /// </summary>
        public IModuleView CreateModuleView(int deviceID, IoCheckerModule module)
        {
            return this.getViews.TryGetValue(deviceID, out var getView) ? getView(module) : null;
        }

        public void RegisterGetViewDelegate(int deviceId, GetViewsDelegate getView)
        {
            this.getViews[deviceId] = getView;
        }
    }
}
