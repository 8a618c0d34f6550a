/*
 * Wraps a native blob value for managed code on top of StructValue. A Blob either allocates and
 * constructs its own native blob, which it deletes on dispose, or wraps a pointer the caller
 * supplies, which it never deletes. In both cases the same pointer goes to the StructValue base as
 * a non-owned value. That way only Blob decides whether to delete it, and the base merely forgets
 * it. Dispose runs Blob's own release first and the base release after it, and the conversion
 * operator and UnmanagedObject hand the raw pointer back to native callers.
 */
namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;

    using Siemens.Automation.OMSPlus.Managed;
    using Siemens.Automation.OMSPlus.Native;

    using msclr;


    #endregion;


    #region Types

    /// <summary>
    /// Blob managed objects.
    /// </summary>
    [Serializable()]
    public class Blob : StructValue
    {
        #region Members

        /// <summary>
        /// Native blob this wrapper points at. It is null after dispose, so later releases do
        /// nothing and both conversions return null.
        /// </summary>
        [NonSerialized]
        private unsafe OMS.Blob* m_blob_value_ptr = null;
        /// <summary>
        /// True only when this Blob allocated the native blob itself and therefore must delete it.
        /// </summary>
        private bool m_OwnerBlob;

        #endregion

        #region Methods


        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <returns></returns>
        public unsafe Blob(OMS.Blob* valuePointer)
            : base(false)
        {
            // base(false) leaves the base without a native value of its own, so the supplied
            // pointer is the only one, and m_OwnerBlob false means dispose never deletes it.
            m_blob_value_ptr = valuePointer;
            m_OwnerBlob = false;

            bool success = false;
            try
            {
                SetStructValue((OMS.StructValue*)(m_blob_value_ptr));

                success = true;
            }
            finally
            {
                // If SetStructValue threw, the base is released before the exception leaves the
                // constructor.
                if (success != true)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <returns></returns>
        public unsafe Blob()
            : base(false)
        {


            bool success = false;
            try
            {
                // A null result from the native heap allocator becomes OutOfMemoryException, so no
                // null pointer reaches the placement new below.
                void* memory = CALL_TRACE.allocate(32u, CALL_TRACE.sHeapAllocator, 0);
                if (memory == null) throw new OutOfMemoryException();

                // Placement new on that memory and then the native constructor; the resulting
                // pointer is what DisposeWithException later deletes.
                OMS.Blob* pStructValuePtr = (OMS.Blob*)CALL_TRACE.@new(32u, memory);

                m_blob_value_ptr = CALL_TRACE.Blob_Blob_void_OMS_Blob(pStructValuePtr);

                m_OwnerBlob = true;

                // The base is registered as non-owner, so its release only forgets this pointer
                // and does not delete the same memory a second time.
                SetStructValue((OMS.StructValue*)(m_blob_value_ptr));

                success = true;
            }
            finally
            {
                if (success != true)
                {
                    base.Dispose(true);
                }
            }
        }



        /// <summary>
        /// Exceptions will not be caught. Use with care. TextLib will crash if swalloed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {


            // Blob's own release runs first, and the finally makes the base release run even if
            // that throws.
            if (disposing)
            {
                try
                {
                    DisposeNoException();
                }
                finally
                {
                    base.Dispose(true);

                }
            }
            else
            {
                try
                {
                    DisposeWithException();

                }
                finally
                {
                    base.Dispose(false);

                }
            }
        }

        private void DisposeNoException()
        {
            DisposeWithException();
        }

        private unsafe void DisposeWithException()
        {
            // Only an owned, still-set blob is deleted, and clear_component_info is called only
            // when Lookup_object finds nothing for the pointer.
            if (m_OwnerBlob && (m_blob_value_ptr != null))
            {
                if (CALL_TRACE.Lookup_object((OMS.StructValue*)m_blob_value_ptr) == null)
                {
                    m_blob_value_ptr->clear_component_info(0u);
                }

                CALL_TRACE.delete((void*)m_blob_value_ptr);
            }
            // Cleared in every case, so a second Dispose or a later conversion sees null rather
            // than freed memory.
            m_blob_value_ptr = null;
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Implicit conversion operator for the unmanaged pointer from the static framework.
        /// </summary>
        public static unsafe implicit operator OMS.Blob* (Blob value) {
            // Reads the field of value directly, so a null Blob throws NullReferenceException and
            // a disposed Blob yields null.
            OMS.Blob* pBlob = value.m_blob_value_ptr;
            return pBlob;
        }

        /// <summary>
        /// Cast into the unmanaged pointer from the static framework.
        /// </summary>
        public unsafe OMS.Blob* UnmanagedObject
        {
            get
            {
                OMS.Blob* pBlob = m_blob_value_ptr;
                return pBlob;
            }
        }



        #endregion
    } //class Blob

    #endregion
} //namespace Siemens.Automation.OMSPlus.Managed

namespace msclr {
    internal struct _detail_class {

        public static string _safe_true = dummy_struct.dummy_string;
        public static string _safe_false = null;

        public struct dummy_struct
        {
            public static readonly string dummy_string = "";
        };
    };
}
