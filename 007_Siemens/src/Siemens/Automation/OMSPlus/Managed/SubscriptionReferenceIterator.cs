/*
 * Wraps a native subscription reference iterator pointer and implements the dispose pattern around
 * it. Dispose() runs the disposing path and then suppresses finalization. Both paths of
 * Dispose(bool) end in ReleaseUnmanaged.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable]
    public class SubscriptionReferenceIterator : IDisposable
    {
        /// <summary>
        /// NonSerialized, so serialization skips the native pointer and a deserialized copy starts
        /// with it null.
        /// </summary>
        [NonSerialized]
        private unsafe OMS.ISubscriptionReferenceIterator* m_iter_ref;

        public unsafe SubscriptionReferenceIterator(OMS.ISubscriptionReferenceIterator* iter)
        {
            this.m_iter_ref = iter;        
        }

        private void DisposeManaged()
        {
            this.ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged()
        {
        }

        /// <summary>
        /// A true argument goes through DisposeManaged, which in turn calls ReleaseUnmanaged; false
        /// calls ReleaseUnmanaged directly. Either way it runs once per call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseUnmanaged();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
