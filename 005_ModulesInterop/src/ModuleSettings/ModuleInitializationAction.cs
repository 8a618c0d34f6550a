/*
 * Pairs a device ID with an action run on a device and a module.
 */
using System;
using Dorroro.Domain;

namespace ModulesInterop.ModuleSettings
{
    public class ModuleInitializationAction
    {
        public ModuleInitializationAction(uint deviceId, Action<IDevice, IModule> action)
        {
            this.DeviceId = deviceId;
            this.Action = action;
        }

        public Action<IDevice, IModule> Action { get; private set; }

        public uint DeviceId { get; private set; }
    }
}
