/*
 * Registry of per-device conversion functions. PerformActions runs the first registered action
 * whose DeviceId equals the device's ID and wraps its return value in a success result. With no
 * match it returns a failure with the message "Action not found."
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dorroro.Domain;
using Sisl.Common.Base;

namespace ModulesInterop.ModuleSettings
{
    public class ModuleConversionActions<T>
    {
        public ModuleConversionActions()
        {
            InitializationActions = new List<ModuleConversionAction<T>>();
        }

        public List<ModuleConversionAction<T>> InitializationActions { get; private set; }

        public Result<T> PerformActions(IDevice device, IModule module, T originalValue)
        {
            ModuleConversionAction<T> action = InitializationActions.FirstOrDefault(p => p.DeviceId == device.DeviceID);
            if (action != null)
                return Result.Ok<T>(action.Action.Invoke(device, module, originalValue));
            return Result.Fail<T>("Action not found.");
        }

        /// <summary>
        /// Duplicates are not checked, and a later action for an ID already registered is never
        /// reached.
        /// </summary>
        public void RegisterAction(ModuleConversionAction<T> action)
        {
            InitializationActions.Add(action);
        }
    }
}
