namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using System.Runtime.InteropServices;
    using msclr;

    #endregion

    /// <summary>
    /// This interface is the backend used to assign a managed source object
    /// to a OMS::Streaming_instream object (as a writable binary data source).
    /// The backend part is called ManagedStreamSource.
    /// The Native part is called StreamSource.
    /// </summary>
    public partial class StreamSource : System.IDisposable
    {
        #region Members
        /// <Member name ="m_native_intf_ptr">
        /// Pointer to the corresponding NativeStreamSource
        /// </Member>
        [NonSerialized]
        private unsafe NativeStreamSourceImpl* m_native_intf_ptr = null;

        /// <Member name = "m_isDisposed">
        /// True, if the object ist disposed
        /// </Member>
        private bool m_isDisposed = false;
        #endregion //Members

        #region Implementation
        /// <summary>
        /// Default constructor.
        /// </summary>
        public unsafe StreamSource() {
            // Starts with no native endpoint attached and not disposed.
            m_native_intf_ptr = null;
            m_isDisposed = false;
        }


        /// <summary>
        /// The explicit and finalizer paths run the same cleanup.
        /// </summary>
        private void DisposeNoException() {
            DisposeWithException();
        }


        /// <summary>
        /// Gives public access to the "IsDisposed" flag
        /// </summary>
        public bool IsDisposed {
            get {return m_isDisposed;}
        }

        /// <summary>
        /// Exceptions will not be caught. Use with care. TextLib will crash if swalloed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {


            // Both branches end in the same cleanup; the flag only keeps the usual dispose
            // pattern.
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
            // Suppressing finalization after explicit disposal keeps the cleanup from running a
            // second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members


        #endregion //Implementation
    }//StreamSource

}//Siemens.Automation.OMSPlus.Managed
