/*
 * Wraps a native struct value and uses m_Owner to decide whether disposing deletes that native
 * value. The public default constructor and the protected constructor with true allocate and
 * construct a new native value and own it. The pointer constructor, the protected constructor with
 * false and SetStructValue only record a pointer and never free it. Release goes through
 * DisposeNoException when disposing is true and through DisposeWithException otherwise. Both
 * delete only an owned, non-null value and always clear the pointer, while the remaining members
 * read or write the native value directly.
 */
namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using System.Runtime.InteropServices;

    using msclr;
    using Siemens.Automation.OMSPlus.Native;


    #endregion;

    #region Types

    /// <summary>
    /// StructValue managed objects.
    /// </summary>
    [Serializable()]
    public class StructValue : System.IDisposable
    {
        #region Members

        /// <summary>
        /// Null after dispose, or when the native allocator returned null.
        /// </summary>
        [NonSerialized]
        private unsafe OMS.StructValue* m_value_ptr = null;
        /// <summary>
        /// True only for values this wrapper constructed; Blob keeps it false and does its own
        /// deleting.
        /// </summary>
        private bool m_Owner;

        [NonSerialized]
        private unsafe OMS.OffsetInfo_StructMember_s* m_sm_ptr;

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the pointer and drops ownership without freeing anything. It therefore suits
        /// only wrappers built with owner false, where no value has been allocated yet.
        /// </summary>
        protected unsafe void SetStructValue(OMS.StructValue* valuePointer) {
            m_value_ptr = valuePointer;
            m_Owner = false;
        }

        public unsafe StructValue(OMS.StructValue* valuePointer)
        {
            m_value_ptr = valuePointer;
            m_Owner = false;

        }

        /// <summary>
        /// Default constructor - allocates a new unmanaged object.
        /// </summary>
        /// <returns></returns>
        public unsafe StructValue()
        {

            m_value_ptr = null;
            // Ownership is set even if the allocator then returns null; dispose still skips
            // deletion because the pointer stays null.
            m_Owner = true;
            void* memory = CALL_TRACE.allocate(32u, CALL_TRACE.sHeapAllocator, 0);
            if (memory != null)
            {
                OMS.StructValue* pStructValue = (OMS.StructValue*)CALL_TRACE.@new(32u, memory);
                m_value_ptr = CALL_TRACE.StructValue_StructValue_void_OMS_StructValue(pStructValue);
            }

        }

        /// <summary>
        /// Copy constructor. Controls the duplicated object's ownership.
        /// </summary>
        /// <returns></returns>
        protected unsafe StructValue([MarshalAs(UnmanagedType.U1)] bool owner)
        {

            m_value_ptr = null;
            // With owner true but a failed allocation, m_Owner keeps its default false and the
            // pointer stays null.
            if (owner)
            {
                void* memory = CALL_TRACE.allocate(32u, CALL_TRACE.sHeapAllocator, 0);
                if (memory != null)
                {
                    OMS.StructValue* pStructValue = (OMS.StructValue*)CALL_TRACE.@new(32u, memory);
                    m_value_ptr = CALL_TRACE.StructValue_StructValue_void_OMS_StructValue(pStructValue);
                    m_Owner = true;
                }
            }
            else  
            {
                m_value_ptr = null;
                m_Owner = false;
            }
            
        }

        private unsafe void DisposeNoException()
        {
            // On this path component info is always cleared before the owned value is deleted.
            if (m_Owner && (m_value_ptr != null))
            {
                m_value_ptr->clear_component_info(0u);

                CALL_TRACE.delete((void*)m_value_ptr);
            }
            m_value_ptr = null;
          
        }

        private unsafe void DisposeWithException()
        {
            if (m_Owner && (m_value_ptr != null))
            {
                // Here component info is cleared only when Lookup_object finds nothing for the
                // pointer, but the owned value is deleted either way.
                if (CALL_TRACE.Lookup_object(m_value_ptr) == null)
                {
                    m_value_ptr->clear_component_info(0u);
                }

                CALL_TRACE.delete((void*)m_value_ptr);
            }
            m_value_ptr = null;
          
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Implicit conversion operator for the unmanaged pointer from the static framework.
        /// </summary>
        public static unsafe implicit operator OMS.StructValue* (StructValue value) {
            // A null StructValue throws NullReferenceException, and a disposed one yields null.
            OMS.StructValue* pStructValue = value.m_value_ptr;
            return pStructValue;
        }

        /// <summary>
        /// Implicit conversion into the unmanaged pointer from the static framework.
        /// </summary>
        public unsafe OMS.StructValue* UnmanagedObject 
        { 
            get 
            { 
                OMS.StructValue* pStructValue = m_value_ptr;
                return pStructValue; 
            } 
        } 

        #endregion

        #region Methods.


        public unsafe bool IsClassic 
        {
            get
            {
                // IsClassic, GetFlag, StructModificationTime and GetTypeinfoRID dereference
                // m_value_ptr directly, so they require a live native value; after Dispose the
                // pointer is null.
                bool isClassic = m_value_ptr->isClassic();
                return isClassic;
            }
        }

        public unsafe bool GetFlag(uint flagMask)
        {
            bool bFlag = m_value_ptr->getFlag(flagMask);
            return bFlag;
        }


        public unsafe ulong StructModificationTime
        {
            get
            {
                ulong timeCounter = m_value_ptr->getStructModificationTime();
                return timeCounter;
            }
            set
            {
                m_value_ptr->setStructModificationTime(value);
            }
        }

        /// <summary>
        /// Generates a full copy of the "value".
        /// </summary>
        public static unsafe StructValue CreateValue(OMS.StructValue* value)
        {
            StructValue comObj = null;
            comObj = new StructValue(); 
            // The new wrapper owns a freshly allocated native value, and the assign call copies
            // the given value into it; the caller owns the result and disposes it.
            long err = CALL_TRACE.StructValue_assign(comObj.m_value_ptr, value, true);
            return comObj;
        }


        /// <summary>
        /// Returns the type info RID that describes this struct.
        /// </summary>
        public unsafe UInt32 GetTypeinfoRID()
        {
            return m_value_ptr->getStructDesignator();
        }



        #endregion
        /// <summary>
        /// Exceptions will not be caught. Use with care. TextLib will crash if swalloed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True selects the unconditional clear in DisposeNoException, and false selects the
            // lookup-guarded clear in DisposeWithException.
            if (disposing)
            {
                DisposeNoException();
            }
            else
            {
                DisposeWithException();
            }
            
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization once the explicit release has run.
            GC.SuppressFinalize(this);
        }
        #endregion IDiposable Members

    } 

    #endregion
}
