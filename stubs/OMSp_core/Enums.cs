// Stand-in for the enums and constants of the native object-model core (namespace OMS) that the
// managed wrapper 007 names. The values are the stand-in's own; only the names come from 007.

namespace OMS
{
    /// <summary>Error codes of the core; negative values are errors.</summary>
    public enum error_t : int
    {
        OMS_OK = 0,
        S7_OMS_ERR = -1,
        OMS_E_FAILED = -2,
        OMS_E_INVALID_PARAMETER = -3,
        OMS_WRONG_ARGUMENT = -4,
        OMS_KERNEL_ERROR_INVALID_POINTER = -6,
        OMS_E_NOT_FOUND = -8,
        OMS_E_NOT_CONNECTED = -9,
    }

    /// <summary>Generic error class packed into bits 40-46 of an error code.</summary>
    public enum generic_error_t : int
    {
        generic_error_none = 0,
        generic_error_general = 1,
    }

    /// <summary>Generic error classes that the core's own checks report.</summary>
    public enum oms_internal_generic_error_t : int
    {
        OMS_GENERIC_ERROR_INTERNAL_GENERIC_ERROR_0 = 0,
        WRONG_VALUE = 6,
    }

    /// <summary>Flag bits of an object's flag word (offset 64 of a native object).</summary>
    public enum obj_flags_t : uint
    {
        obj_is_final_flag = 0x1,
        obj_is_link_flag = 0x4,
        obj_needs_type_update_flag = 0x100,
        obj_is_change_mechanism_flag = 0x200,
        obj_need_not_be_final_flag = 0x400,
        obj_is_clorder_relevant_flag = 0x800,
        obj_Category_flag = 0x200000,
        obj_CategoryOverride_flag = 0x400000,
    }

    /// <summary>State bits of an object's state word (offset 68 of a native object).</summary>
    public enum obj_states_t : uint
    {
        obj_local_only_state = 0x100,
    }

    /// <summary>Scalar type in the low byte of a value type word.</summary>
    public enum scalar_value_type_t : int
    {
        vt_none = 0,
        vt_int = 2,
        vt_string = 5,
        vt_struct = 6,
    }

    /// <summary>Array kind, kept in bits 27-30 of a value type word.</summary>
    public enum array_value_type_t : int
    {
        avt_scalar = 0,
    }

    /// <summary>A value type word without its flag bits.</summary>
    public enum complete_value_type_t : uint
    {
        cvt_none = 0,
    }

    /// <summary>Accessibility of a struct member.</summary>
    public enum Accessability_t : int
    {
        Public = 0,
    }

    /// <summary>Options of an explore request, one bit each.</summary>
    [System.Flags]
    public enum ExploreOptions : uint
    {
        NoOptions = 0,
        Deep = 0x1,
        Recursive = 0x2,
        WithParent = 0x4,
        LockAgainstDeletion = 0x8,
        WithResponseExtension = 0x10,
        ExclusiveTrimmers = 0x20,
    }
}

namespace OMS.EnumEP
{
    /// <summary>Source of an error code (bits 32-39); 0 is the core itself.</summary>
    public enum error_src_t : byte
    {
        error_src_oms = 0,
    }

    /// <summary>Source file numbers that error codes carry in bits 48-61.</summary>
    public enum oms_filenames_t : ushort
    {
        oms_file_unknown = 0,
    }
}
