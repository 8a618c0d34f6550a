using System;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed {
    public partial class StreamingInterface: System.IDisposable {
        #region Members
        /// <summary>
        /// Pointer to the corresponding NativeStreamingInterface
        /// </summary>
        [NonSerialized]
        private unsafe NativeStreamingInterfaceImpl* m_native_intf_ptr;

        /// <summary>
        /// True, if there is no reference to the object anymore
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Pass this value as "length" during OpenForWrite to indicate the length of data is unknown.
        /// </summary>
        public static uint UnknownLength = 0xffffffff;

        #endregion //Members

        #region Implementation
        /// <summary>
        /// Default constructor.
        /// </summary>
        public unsafe StreamingInterface() {
            // Starts with no native interface attached and not disposed.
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
    }//StreamingInterface

}//Siemens.Automation.OMSPlus.Managed
