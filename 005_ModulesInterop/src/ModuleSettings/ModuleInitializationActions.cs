/*
 * Registry of per-device initialization actions. PerformActions runs only the first action
 * registered for the device's ID, and does nothing when none matches.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dorroro.Domain;

namespace ModulesInterop.ModuleSettings
{
    public class ModuleInitializationActions
    {
        public ModuleInitializationActions()
        {
            InitializationActions = new List<ModuleInitializationAction>();
        }

        public List<ModuleInitializationAction> InitializationActions { get; private set; }

        public void PerformActions(IDevice device, IModule module)
        {
            ModuleInitializationAction action = InitializationActions.FirstOrDefault(p => p.DeviceId == device.DeviceID);
            if(action != null)
            action.Action.Invoke(device, module);
        }

        /// <summary>
        /// A second action for the same device ID is stored but never run.
        /// </summary>
        public void RegisterAction(ModuleInitializationAction action)
        {
            InitializationActions.Add(action);
        }
    }
}
