/*
 * Pairs a device ID with a function that takes a device, a module and a value, and returns a
 * converted value.
 */
using System;
using Dorroro.Domain;
using Sisl.Common.Base;

namespace ModulesInterop.ModuleSettings
{
    public class ModuleConversionAction<T>
    {
        public ModuleConversionAction(uint deviceId, Func<IDevice, IModule, T, T> action)
        {
            this.DeviceId = deviceId;
            this.Action = action;
        }

        public Func<IDevice, IModule, T, T> Action { get; private set; }

        public uint DeviceId { get; private set; }
    }
}
