/*
 * Wraps a native VT_micro_description_iteration pointer as a cursor over member type descriptions.
 * Each property reads one field of the current entry by casting the iteration pointer to
 * VT_micro_description* and calling a native getter. When the pointer is null, the properties
 * return 0, an empty Bitset32 or the struct-member type instead. Advance moves the cursor and
 * reports whether the new entry is defined. Disposal follows the standard Dispose pattern, and
 * both of its paths end in OnNotDispose.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using UInt32 = System.UInt32;
using UIntPtr = System.UInt32;
using SIZE_T = System.UInt32;
using NativeType = System.UInt32;
using ULongPtr = System.UInt32;
using DataType = System.UInt32;
using Int32 = System.Int32;
using Boolean = System.Boolean;

namespace Siemens.Automation.OMSPlus.Managed
{
    using VT_micro_description = OMS.VT_micro_description;
    using VT_micro_description_iteration = OMS.VT_micro_description_iteration;

    unsafe partial class InternalVariableTypeSmall : IDisposable
    {
        /// <summary>
        /// Stored exactly as passed, with no copy of the native entry; it may be null, which every
        /// property and Advance check first.
        /// </summary>
        protected VT_micro_description_iteration* m_var_type_small;

        internal InternalVariableTypeSmall(VT_micro_description_iteration* VarTypeSmall)
        {
            this.m_var_type_small = VarTypeSmall;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // The true path runs OnDispose, which itself calls OnNotDispose, while the false path
            // calls OnNotDispose directly, so the unmanaged step runs either way.
            if (disposing)
            {
                // Free the managed resources.
                this.OnDispose();
            }
            else
            {
                // Free the unmanaged resources.
                this.OnNotDispose();
            }
        }

        #region Properties
        internal VT_micro_description_iteration* UnmanagedObject
        {
            get
            {
                return m_var_type_small;
            }
        }

        internal uint CompleteValueType
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return (uint)get_VT_micro_description_typetype((VT_micro_description*)m_var_type_small);
            }
        }

        internal uint SoftDataType
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return (uint)get_VT_micro_description_softdatatype((VT_micro_description*)m_var_type_small);
            }
        }

        internal uint LID
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return get_VT_micro_description_lid((VT_micro_description*)m_var_type_small);
            }
        }

        internal Bitset32 InstanceFlags
        {
            get
            {
                if (m_var_type_small == null)
                    return new Bitset32(0);
                else
                    return new Bitset32(
                                get_VT_micro_description_instanceflags((VT_micro_description*)m_var_type_small));
            }
        }

        internal uint MaxStringLength
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return get_VT_micro_description_maxstringlength((VT_micro_description*)m_var_type_small);
            }
        }

        internal uint StructRID
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return get_VT_micro_description_structRID((VT_micro_description*)m_var_type_small);
            }
        }

        internal uint MemberCRC2
        {
            get
            {
                if (m_var_type_small == null)
                    return 0;
                else
                    return get_VT_micro_description_membercrc2((VT_micro_description*)m_var_type_small);
            }
        }
        internal VariableTypeSmallType VtSmallType
        {
            get
            {
                // A null cursor reports the struct-member kind rather than a distinct empty value,
                // so this property alone cannot tell it apart from a real struct member.
                if (m_var_type_small == null)
                    return VariableTypeSmallType.VarTypeSmallTypeStructMember;//default
                else
                    return (VariableTypeSmallType)get_VT_micro_description_VarTypeSmallType((VT_micro_description*)m_var_type_small);
            }
        }
        #endregion

        #region methods
        [return: MarshalAs(UnmanagedType.U1)]
        internal Boolean Advance()
        {
            if (m_var_type_small == null)
                return false;
            // Both native calls always run, because their results are stored before being
            // combined; Advance returns true only when the step read an entry and that entry is
            // defined. For example, read true and defined false gives false.
            Boolean read = VtReadIteration(m_var_type_small);
            Boolean defined = VtReadIteration_is_defined((VT_micro_description*)m_var_type_small);
            return read && defined;
        }

        #endregion


        private void OnDispose()
        {
            OnNotDispose();
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Disposal has already run, so finalization is suppressed for this object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
