/*
 * Observable state of the IO checker: the current workflow phase, flags for running, control
 * availability, connection and fail-safe use, and a confirmation request; it also defines the
 * module and workflow state enums.
 */
using System.ComponentModel;

namespace ModulesInterop
{
    public enum ModuleState
    {
        Online,
        Offline,
        ParametrizationFault,
        Locked
    }

    /// <summary>
    /// Workflow phases reported through the State property.
    /// </summary>
    public enum IOCheckState
    {
        DeviceSelection,
        Parametrisation,
        ParameterLoading,
        IOChecking,
        Idle,
    };

    public interface IIoCheckerStateManager : INotifyPropertyChanged
    {
        IOCheckState State { get; set; }
        bool IsControlEnabled { set; get; }
        bool IsRunning { set; get; }
        bool IsAREstablished { set; get; }
        bool AreControlsAvailable { get; }
        bool IsIOCheckEnabled { get; set; }
        bool IsApi { get; set; }
        
        bool IsFailSafe { get; set; }
        bool UseFailSafe { get; set; }

        bool RequestConfirmation();
    }
}
