/*
 * Base Prism module that stores a device id and two injected services. InitializeModule records
 * the id and registers the view-building delegate with ModuleVisuals under that id. Initialize and
 * GetView do nothing unless a subclass overrides them.
 */
using Prism.Modularity;

namespace ModulesInterop.ModuleTemplates
{
    public class ModuleBase : IModule
    {
        public ModuleBase(IModuleVisuals moduleVisuals, IIoTestModuleSettings ioTestModuleSettings)
        {
            this.ModuleVisuals = moduleVisuals;
            this.IoTestModuleSettings = ioTestModuleSettings;
        }

        public int DeviceID { get; set; }

        public IModuleVisuals ModuleVisuals { get; set; }
        public IIoTestModuleSettings IoTestModuleSettings { get; set; }

        public virtual void Initialize()
        {
        }

        /// <summary>
        /// ModuleVisuals must be non-null before this call.
        /// </summary>
        public void InitializeModule(int deviceId, GetViewsDelegate getView)
        {
            this.DeviceID = deviceId;
            this.ModuleVisuals.RegisterGetViewDelegate(deviceId, getView);
        }

        public virtual IModuleView GetView(IoCheckerModule module)
        {
            return null;
        }
    }
}
