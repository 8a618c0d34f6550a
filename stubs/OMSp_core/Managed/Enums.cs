// Stand-in for the enums of the managed wrapper (namespace Siemens.Automation.OMSPlus.Managed)
// that no file of 007 holds. The values are the stand-in's own and match its OMS enums.

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>Error codes, the same numbers as OMS.error_t.</summary>
    public enum ErrorCode : int
    {
        OMS_OK = 0,
        S7_OMS_ERR = -1,
        OMS_E_FAILED = -2,
        OMS_E_INVALID_PARAMETER = -3,
        OMS_WRONG_ARGUMENT = -4,
        OMS_KERNEL_ERROR_FATAL = -5,
        OMS_KERNEL_ERROR_INVALID_POINTER = -6,
        OMS_CONTAINMENT_VIOLATION = -7,
        OMS_E_NOT_FOUND = -8,
        OMS_E_NOT_CONNECTED = -9,
    }

    /// <summary>Generic error classes, the same numbers as OMS.generic_error_t.</summary>
    public enum GenericErrorCode : int
    {
        GenericErrorNone = 0,
        GenericErrorGeneral = 1,
        GenericErrorServer = 2,
    }
}
