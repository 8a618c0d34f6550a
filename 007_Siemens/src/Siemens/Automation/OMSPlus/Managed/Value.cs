/*
 * Wraps a pointer to a native OMS.Value in a disposable managed object. Almost every member reads
 * the pointer through ValuePtr and passes it to a Module1 function, then returns that function's
 * result. Release clears the stored pointer and destroys the native value first only when m_Owner
 * is true. The pointer constructor sets m_Owner to false, so a wrapped pointer stays borrowed.
 * After Dispose, every ValuePtr-based member throws ObjectDisposedException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable]
    public partial class Value : IDisposable
    {
        /// <summary>
        /// Excluded from serialization because a native address means nothing elsewhere, so a
        /// deserialized copy holds null and ValuePtr throws.
        /// </summary>
        [NonSerialized]
        protected unsafe OMS.Value* m_oms_value_ptr;

        /// <summary>
        /// Ownership flag: only when true does ReleaseNative hand the pointer to the Module1
        /// destroy call.
        /// </summary>
        protected bool m_Owner;

        /// <summary>
        /// A null pointer means the wrapper was released, so callers get ObjectDisposedException
        /// instead of passing null into native code.
        /// </summary>
        protected unsafe OMS.Value* ValuePtr
        {
            get
            {
                OMS.Value* result;
                if (m_oms_value_ptr == null)
                {
                    ObjectDisposedException ex = new ObjectDisposedException("m_oms_value_ptr");
                    throw ex;
                }
                result = m_oms_value_ptr;
                return result;
            }
        }

        /// <summary>
        /// m_Owner is false here, so disposing this wrapper leaves the pointed-to native value
        /// alive and the caller keeps ownership.
        /// </summary>
        public unsafe Value(OMS.Value* valuePointer)
        {
            m_oms_value_ptr = valuePointer;
            m_Owner = false;
        }

        private void ReleaseManaged()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (m_Owner && m_oms_value_ptr != null)
            {
                OMS.Value* oms_value_ptr = m_oms_value_ptr;
                void* destroyed;
                if (oms_value_ptr != null)
                {
                    destroyed = Module1._Z21destroy_om_value_bothPN3OMS5ValueEb(oms_value_ptr, true);
                }
                else
                {
                    destroyed = null;
                }
            }
            // The pointer is cleared whether or not anything was destroyed, so a second release
            // does nothing and later access throws.
            m_oms_value_ptr = null;
        }

        /// <summary>
        /// The new wrapper's pointer, read through ValuePtr, is passed with the given value and
        /// false to a Module1 call whose returned number is ignored.
        /// </summary>
        public static unsafe Value CreateValue(OMS.Value* value)
        {
            Value result = null;
            result = new Value();
            long num = Module1._ZN8LibValueC1EPN3OMS5ValueEh(result.ValuePtr, value, false);
            return result;
        }

        /// <summary>
        /// Hands out the raw pointer with the same disposed check as UnmanagedObject.
        /// </summary>
        [SpecialName]
        public unsafe OMS.Value* op_Implicit()
        {
            OMS.Value* valuePtr = ValuePtr;
            return valuePtr;
        }

        public unsafe OMS.Value* UnmanagedObject
        {
            get
            {
                OMS.Value* valuePtr = ValuePtr;
                return valuePtr;
            }
        }

        public unsafe uint VT => Module1._ZN8LibValue2VTEv(ValuePtr);

        public unsafe ValueType ValType
        {
            get
            {
                return new ValueType(Module1._ZN8LibValue2VTEv(ValuePtr));
            }
        }

        public unsafe ValueType VariantType
        {
            get
            {
                // The Module1 call returns a pointer that is dereferenced here, whereas ValType
                // wraps the number VT returns directly.
                return new ValueType(*Module1._ZNK11OMSTypeBase15GetVarTypeAsEnumEv(ValuePtr));
            }
        }

        public unsafe bool IsClassicStruct
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1._ZN8LibValue16IsVariableStructEv(ValuePtr);
                return result;
            }
        }

        public unsafe ulong StructModificationTime
        {
            get
            {
                ulong result = Module1._ZN8LibValue21GetModificationTimeOfEv(ValuePtr);
                return result;
            }
            set
            {
                Module1._ZN8LibValue21SetModificationTimeOfEy(ValuePtr, value);
            }
        }

        public unsafe uint GetTypeinfoRID()
        {
            uint result = Module1._ZN8LibValue14GetTypeinfoRIDEv(ValuePtr);
            return result;
        }

        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1._ZN8LibValue7IsValidEv(ValuePtr);
                return result;
            }
        }

        public unsafe uint ElementCount => Module1._ZN8LibValue12GetNoOfElemEv(ValuePtr);

        public unsafe uint GetElementSize(uint elementIndex)
        {
            uint result = Module1._ZN8LibValue14GetSizeOfElemEj(ValuePtr, elementIndex);
            return result;
        }

        public unsafe void DeleteValue()
        {
            Module1._ZN8LibValue11DeleteValueEv(ValuePtr);
        }

        public unsafe void Validate()
        {
            Module1._ZN8LibValue8ValidateEv(ValuePtr);
        }

        /// <summary>
        /// A null argument gives false without native calls. Otherwise both wrappers must still
        /// hold pointers, or ValuePtr throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Equals(Value value)
        {
            bool result;
            if (value == null)
            {
                result = false;
            }
            else
            {
                result = (Module1._ZN8LibValueeqERKS_(ValuePtr, value.ValuePtr) ? true : false);
            }
            return result;
        }

        /// <summary>
        /// Both branches end in ReleaseNative: the disposing path reaches it through
        /// ReleaseManaged, so the effect is the same either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
                return;
            }
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Finalization is suppressed only after the native side has been released.
            GC.SuppressFinalize(this);
        }
    }
}
