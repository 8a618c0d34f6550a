namespace Siemens.Automation.OMSPlus.Managed
{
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
    /// Guarded managed objects.
    /// </summary>
    [Serializable()]
    public partial class GuardedObject : IDisposable
    {


        #region Members

        // contains a pointer to the unmanaged object...

        [NonSerialized]
        private unsafe OMS.Guarded_obj_ptr* m_guardedObj = null;

        #endregion

        #region Methods


        /// <summary>
        /// The explicit and finalizer paths run the same cleanup.
        /// </summary>
        private void DisposeNoException()
        {
            DisposeWithException();
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Implicit conversion into the unmanaged pointer from the static framework.
        /// </summary>
        public unsafe OMS.Guarded_obj_ptr* UnmanagedObject
        {
            get
            {
                // Returns the guarded native pointer, which is null for a deserialized instance.
                OMS.Guarded_obj_ptr* pManagedObject = m_guardedObj;
                return pManagedObject;
            }
        }


        #endregion

        #region IDisposable Members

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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDiposable Members
    } //GuardedObject

    #endregion
}//namespace Siemens.Automation.OMSPlus.Managed
