using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// Owns one native array value iterator. Dispose frees it once and nulls the pointer.
    /// </summary>
    public class ArrayValueIterator : IDisposable
    {
        #region member
        private unsafe OMS.Array_value_iterator* m_iter_ptr;
        #endregion

        #region private method
        private void ReleaseManaged() {
            ReleaseNative();
        }
        /// <summary>
        /// The nulling keeps a second Dispose from reaching the native deallocation again.
        /// </summary>
        private unsafe void ReleaseNative() {
            // void de-initialization for ArrayValueIterator class

            // this unmanaged iterator will be deleted
            if (m_iter_ptr != null) {

                // deallocate
                Module1.Array_value_iterator_destroy((OMS.Array_value_iterator*)m_iter_ptr, 1);

                // nulling
                m_iter_ptr = null;
            }
        }
        #endregion

        #region public method
        public unsafe void Next() {
            // move iterator to next
            Module1.Array_value_iterator_next(m_iter_ptr);
        }

        /// <summary>
        /// The result is marshalled as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Done() {
            // check if iterator is done
            if (Module1.Array_value_iterator_done(m_iter_ptr) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

         /// <summary>
         /// The key is read at the current position as it stands. Done is not checked first.
         /// </summary>
         public unsafe UInt32 ElementKey {
            get {
                return Module1.Array_value_iterator_get_element_key(m_iter_ptr);
            }
        }

        public unsafe void ResetIterator() {
            // reset iterator to first position
            Module1.Array_value_iterator_reset(m_iter_ptr);
        }
        #endregion

        // Dispose() calls Dispose(true)
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool P_0) {
            if (P_0 == true) {
                // free managed objects
                ReleaseManaged();
            } else {
                // free unmanaged objects
                ReleaseNative();
            }
        }

        // Implement IDisposable
        public void Dispose() {
            // do not change this code
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
