// Stand-in for the enums, interfaces and small types of the managed wrapper (namespace
// Siemens.Automation.OMSPlus.Managed) that no file of 007 holds. The values are the stand-in's own;
// the error numbers match its OMS enums.

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>Error codes, the same numbers as OMS.error_t.</summary>
    public enum ErrorCode : int
    {
        OMS_OK = (int)OMS.error_t.OMS_OK,
        S7_OMS_ERR = (int)OMS.error_t.S7_OMS_ERR,
        OMS_E_FAILED = (int)OMS.error_t.OMS_E_FAILED,
        OMS_E_INVALID_PARAMETER = (int)OMS.error_t.OMS_E_INVALID_PARAMETER,
        OMS_WRONG_ARGUMENT = (int)OMS.error_t.OMS_WRONG_ARGUMENT,
        OMS_KERNEL_ERROR_INVALID_POINTER = (int)OMS.error_t.OMS_KERNEL_ERROR_INVALID_POINTER,
        OMS_E_NOT_FOUND = (int)OMS.error_t.OMS_E_NOT_FOUND,
        OMS_E_NOT_CONNECTED = (int)OMS.error_t.OMS_E_NOT_CONNECTED,
    }

    /// <summary>Generic error classes, the same numbers as OMS.generic_error_t.</summary>
    public enum GenericErrorCode : int
    {
        GenericErrorNone = (int)OMS.generic_error_t.generic_error_none,
        GenericErrorGeneral = (int)OMS.generic_error_t.generic_error_general,
    }

    /// <summary>Where a new object goes among its siblings.</summary>
    public enum PlacementHint : int
    {
        PlacementAddDontCare = 0,
    }

    /// <summary>Which library of the text container an entry belongs to.</summary>
    public enum TextLibraryType : byte
    {
        AlarmTextLib = 0,
        TextListLib = 1,
    }

    /// <summary>Data type of a struct member as the engineering side sees it.</summary>
    public enum SoftDataType : int
    {
        sdt_NotChosen = 0,
        sdt_Int = 5,
        sdt_String = 8,
    }

    /// <summary>Accessibility of a member.</summary>
    public enum PLMAccessability : int
    {
        PLMAccessabilityPublic = 0,
    }

    /// <summary>Memory section a member of a block lies in.</summary>
    public enum PLMSection : int
    {
        PLMSectionClassic = 0,
    }

    /// <summary>Flag bits of a member's instance flags.</summary>
    public static class VariableTypeFlags
    {
        public const uint VTFE_Classic = 0x00010000;
        public const uint VTFE_Retain = 0x00020000;
        public const uint VTFE_HmiAccessible = 0x00100000;
        public const uint VTFE_HmiCached = 0x00200000;
        public const uint VTFE_HmiReadOnly = 0x00400000;
        public const uint VTFE_HmiVisible = 0x00800000;
    }

    /// <summary>Kind of a member's entry in the small variable type.</summary>
    public enum VariableTypeSmallType : int
    {
        VarTypeSmallTypeStructMember = 0,
        VarTypeSmallTypePlainMember = 1,
        VarTypeSmallTypeMultiInstanceMember = 2,
    }

    /// <summary>Format of saved object data.</summary>
    public enum StorageFormat : int
    {
        StorageFormatDefault = 0,
    }

    /// <summary>Options when saving.</summary>
    [System.Flags]
    public enum StorageWriteFlags : uint
    {
        StorageWriteDefault = 0,
    }

    /// <summary>Options when loading.</summary>
    [System.Flags]
    public enum StorageReadFlags : uint
    {
        StorageReadDefault = 0,
    }

    /// <summary>Kind of a service sequence.</summary>
    public enum ServiceTransactionType : int
    {
        ServiceTransactionNone = 0,
    }

    /// <summary>How a subscription's notices are routed.</summary>
    public enum SubscriptionRouteMode : int
    {
        SubscriptionRouteModeNone = 0,
    }

    /// <summary>What a session does with its proxy tree.</summary>
    public enum ProxyUpdatePolicyOptions : int
    {
        NoProxyUpdate = 0,
        UpdateProxy = 1,
    }

    /// <summary>Comparison of an explore filter.</summary>
    public enum FilterOperation : int
    {
        FilterEqual = 0,
    }

    /// <summary>Padding sizes of a member.</summary>
    public interface IPadding
    {
        uint SizeClassic { get; }
    }

    /// <summary>Padding sizes of an array in both layouts.</summary>
    public interface ISimplePadding : IPadding
    {
        uint SizeNena { get; }
    }

    /// <summary>Padding sizes of a function block's areas.</summary>
    public interface IFunctionBlockPadding : IPadding
    {
        uint SizeRetain { get; }
        uint SizeVolatile { get; }
    }

    /// <summary>A member that TypeInfo.GetMembers can list.</summary>
    public interface IMemberBase : System.IDisposable
    {
    }

    /// <summary>One certificate of a TLS chain that a session checks; 007 reads none of its data.</summary>
    public class TLSCertificateInfo
    {
    }
}
