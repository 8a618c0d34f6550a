/*
 * Exposes a native OCB through a managed wrapper and supplies the static bridge that native code
 * calls back into after reads and writes. OCB holds the native OCB pointer and an error object
 * pointer, forwards UseLocking straight to the native object and routes both Dispose paths into
 * DisposeWithException. OCBCallbackDelegate builds one read delegate and one write delegate on
 * first request and caches them in static fields. Each delegate passes its native arguments to the
 * matching CALL_TRACE handler.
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


    [Serializable()]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public partial class OCB : System.IDisposable
    {
        #region Predefined classes

        /// <summary>
        /// Managed callback shapes. A read reports an error, the object, the attribute id and the
        /// value read; a write reports the same without a value.
        /// </summary>
        public delegate void ReadCBHandler(
            Error err, Object @object, Aid aid, Value value);
        public delegate void WriteCBHandler(
            Error err, Object @object, Aid aid);
        #endregion

        #region Members
        /// <summary>
        /// Both native pointers are marked NonSerialized, so a deserialized OCB starts with both
        /// set to null.
        /// </summary>
        [NonSerialized]
        private unsafe OMS.Object** m_ErrorObject=null;
        [NonSerialized]
        private unsafe OMS.OCB* m_OCB = null;
        #endregion

        #region Methods

        private void DisposeNoException() {
            DisposeWithException();
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Returns the unmanaged pointer from the static framework.
        /// </summary>
        public unsafe OMS.OCB* UnmanagedObject
        {
            get
            {
                OMS.OCB* pOcb = m_OCB;
                return pOcb;
            }
        }

        /// <summary>
        /// Determines whether the "OCB" uses locking.
        /// </summary>
        public unsafe bool UseLocking 
        { 
            get
            {
                // m_OCB is dereferenced without a null test, so UseLocking needs a live native OCB
                // for both get and set.
                bool mode = m_OCB->get_UseLocking();
                return mode;
            }
            set
            {
                m_OCB->set_UseLocking(value);
            }
        } 

        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Exceptions will not be caught. Use with care. TextLib will crash if swalloed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {

                // Both branches end in DisposeWithException, because DisposeNoException only
                // forwards to it.
                DisposeNoException();

            }

            else
            {
                DisposeWithException();
            }

        }
        #endregion IDiposable Members
    } //class OCB
    #endregion


    /// <summary>
    /// Ocb Callback util and functions
    /// </summary>   
    internal class OCBCallbackDelegate
    {
        #region Functions
        
        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private OCBCallbackDelegate() 
        {}


        /// <summary>
        /// Creates the write delegate on the first call and returns that same instance afterwards;
        /// the static field keeps it referenced for the life of the process.
        /// </summary>
        public static unsafe handle_write_callback get_handle_write_callback() 
        { 
            if(m_handle_write_callback == null)
            {
                m_handle_write_callback = new handle_write_callback(write_callback);
            }       
            return m_handle_write_callback;
        }

        /// <summary>
        /// Same lazy caching as the write delegate, applied to read callbacks.
        /// </summary>
        public static unsafe handle_read_callback get_handle_read_callback() 
        { 
            if(m_handle_read_callback == null)
            {
                m_handle_read_callback = new handle_read_callback(read_callback);
            }
            return m_handle_read_callback;
        }

        public static unsafe void write_callback(CallbackInterfaceUnmanaged* callback_ptr, long error,
            OMS.Object* object_ptr, uint aid)
        {
            // Passes every argument unchanged to the native write handler, with the error arriving
            // as a 64-bit code.
            CALL_TRACE.handle_ocb_write_callback_fired(callback_ptr, error, object_ptr, aid);
        }

        public static unsafe void read_callback(
            CallbackInterfaceUnmanaged* callback_ptr, long error,
            OMS.Object* object_ptr, uint aid, OMS.Value* value)
        {

            // Passes every argument, including the native value pointer, unchanged to the native
            // read handler.
            CALL_TRACE.handle_ocb_read_callback_fired(callback_ptr, error, object_ptr, aid, value);
        }
        #endregion Functions

        #region Types
        /// <summary>
        /// Delegate signatures take raw native pointers rather than managed wrappers, matching what
        /// the CALL_TRACE handlers receive.
        /// </summary>
        public unsafe delegate void handle_write_callback(CallbackInterfaceUnmanaged* callback_ptr, long error, OMS.Object* object_ptr, uint aid);
        public unsafe delegate void handle_read_callback(CallbackInterfaceUnmanaged* callback_ptr, long error, OMS.Object* object_ptr, uint aid, OMS.Value* value);
        #endregion //Types

        #region Members
        private static handle_write_callback m_handle_write_callback = null;
        private static handle_read_callback m_handle_read_callback = null; 

        #endregion

    } //class OCBCallbackDelegate

}
