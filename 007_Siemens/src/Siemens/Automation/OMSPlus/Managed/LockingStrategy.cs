/*
 * Wraps a native notify locking strategy pointer that the caller supplies and this class does not
 * own. LockReason and IsActive cast that pointer to the base Locking_strategy type to call its
 * methods. Each of them treats a null pointer as no strategy: reads give zero or false, and writes
 * are ignored. Dispose(true) and Dispose(false) both end in DisposeWithException, the first by way
 * of DisposeNoException.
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
    public partial class LockingStrategy : System.IDisposable
    {
        #region Predefined classes

        public delegate void ReadLockCBHandler ();
        public delegate void WriteLockCBHandler ();
        #endregion

        #region Members
        [NonSerialized]
        private unsafe OMS.Notify_locking_strategy* m_locking_strategy = null;

        /// <summary>
        /// Stays false for wrappers built from an existing pointer, marking the native strategy as
        /// owned elsewhere.
        /// </summary>
        private bool m_isOwner = false;
        #endregion

        #region Methods

        /// <summary>
        /// Constructor. Does not allocate a new locking strategy object.
        /// </summary>
        /// <returns></returns>
        public unsafe LockingStrategy(OMS.Notify_locking_strategy* unmanaged_object)
        {
            // Nothing is allocated here; the wrapper only records the pointer, which may be null.
            m_isOwner = false;
            m_locking_strategy = unmanaged_object;

        }


        private void DisposeNoException() {
            DisposeWithException();
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Implicit conversion operator for the unmanaged pointer from the static framework.
        /// </summary>
        public unsafe OMS.Notify_locking_strategy* UnmanagedObject
        {
            get
            {
                OMS.Notify_locking_strategy* pLockingStrategy = m_locking_strategy;
                return pLockingStrategy;
            }
        }

        /// <summary>
        /// Because the error flag is true, any use of LockHandle fails to compile, so callers can
        /// never reach this getter.
        /// </summary>
        [Obsolete("This property is removed because:       1. There is no meaningful use case for it.       2. It behaves incorrectly in 64 bit builds (64-bit address narrowed and returned as uint32).       If anyone really needs this, we must change the signature to return an uint64 instead of uint32", true)]
        public unsafe uint LockHandle
        {
            get
            {
                if (m_locking_strategy == null) return 0;
                uint lockHandle = 0;

                return lockHandle;
            }
        }


        /// <summary>
        /// gets/sets a user defined lock reason which will be stored during locking unlocking.
        /// </summary>
        public unsafe uint LockReason
        {
            get
            {
                if (m_locking_strategy == null) return 0;
                // The notify strategy pointer is cast to Locking_strategy* to reach the lock cause
                // accessors; a wrapper without a pointer reads as reason 0.
                return ((OMS.Locking_strategy*)m_locking_strategy)->strategy_get_lock_cause();
            }
            set
            {
                // Setting a reason on a wrapper with no native strategy is silently dropped.
                if (m_locking_strategy != null)
                {
                    ((OMS.Locking_strategy*)m_locking_strategy)->strategy_set_lock_cause(value);
                }
            }
        }

        public unsafe bool IsActive 
        {
            get
            {
                // A wrapper without a native strategy reports inactive instead of failing.
                if (m_locking_strategy == null) return false;
                return ((OMS.Locking_strategy*)m_locking_strategy)->strategy_is_active();
            }
        }





        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize follows the explicit release so that the release is not run again
            // by finalization.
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

                // This only forwards to DisposeWithException, so disposing true and false do the
                // same work here.
                DisposeNoException();

            }

            else
            {
                DisposeWithException();
            }

        }
        #endregion IDiposable Members
    } //class LockingStrategy
    #endregion


}//namespace Siemens.Automation.OMSPlus.Managed
