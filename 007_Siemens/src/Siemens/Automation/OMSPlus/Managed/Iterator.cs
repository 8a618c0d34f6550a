/*
 * Wraps a native OMS iterator pointer and lets managed code step through it, reset it and read its
 * current element as a managed wrapper. Each Current* property reads the element the iterator is
 * on and narrows it to a Composition or VariableType where needed. It then builds the wrapper with
 * InstantiateObject. An empty position, a failed narrowing and a failed wrapping all come back as
 * null. Dispose runs the native cleanup, frees the pointer and sets it to null, so calling Dispose
 * again does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Siemens.Automation.OMSPlus.Managed
{
    public class Iterator : IDisposable
    {
        #region member
        /// <summary>
        /// Native iterator owned by this wrapper; it is null after release, and that null check is
        /// what keeps ReleaseNative from cleaning up or freeing twice.
        /// </summary>
        private unsafe OMS.Iterator* m_iter_ptr;
        #endregion

        #region private method
        private void ReleaseManaged() {
            ReleaseNative();
        }
        /// <summary>
        /// Cleanup runs while the pointer is still valid, and heap_free comes after it; setting the
        /// field to null last turns later calls into no-ops.
        /// </summary>
        private unsafe void ReleaseNative() {
            // void de-initialization for Iterator class

            // this unmanaged iterator will be deleted
            if (m_iter_ptr != null) {

                // cleanup
                Module1.Iterator_cleanup((OMS.Iterator*)m_iter_ptr);
                // delete
                Module1.heap_free((void*)m_iter_ptr);
                // nulling
                m_iter_ptr = null;
            }
        }
        #endregion

        #region public method
        public unsafe void Next() {
            // move iterator to next
            Module1.Iterator_next((OMS.Iterator*)m_iter_ptr);
        }

        public unsafe Object CurrentObject {
            get {
            Object rv_obj = null;
            OMS.Object* ptr = Module1.Iterator_get_current((OMS.Iterator*)m_iter_ptr);
            if (ptr == null)
            {
                // Not Found
                return null;
            }
            else
            {
                rv_obj = null;
                // The wrapper comes back through the ref argument and is returned only when the
                // Error reports success.
                Error error = Object.InstantiateObject(ptr, ref rv_obj);
                if (error.Succeeded)
                {
                    return rv_obj;
                }
                else
                {
                    return null;
                }
            }
            }
        }

        public unsafe Composition CurrentComposition {
            get {
            Composition rv_comp = null;
            OMS.Object* ptr = Module1.Iterator_get_current((OMS.Iterator*)m_iter_ptr);
            if (ptr == null)
            {
                // Nothing in the iterator
                return null;
            }
            else
            {
                // A null result here means the current element is not a Composition, which callers
                // see the same way as an empty position.
                OMS.Composition *crv_comp = Module1.Object_as_composition(ptr);
                if (crv_comp == null)
                {
                    // Not a Composition
                    return null;
                }
                else
                {
                    rv_comp = null;
                    Error error = Composition.InstantiateObject((OMS.Object*)crv_comp, ref rv_comp);
                    if (error.Succeeded)
                    {
                        return rv_comp;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            }
        }

        public unsafe VariableType CurrentVariableType {
            get {
            VariableType rv_comp = null;
            OMS.Object* ptr = Module1.Iterator_get_current((OMS.Iterator*)m_iter_ptr);
            if (ptr == null)
            {
                // Nothing in the iterator
                return null;
            }
            else
            {
                // Same narrowing as CurrentComposition, but to VariableType; a null result means
                // another kind of element.
                OMS.VariableType *crv_comp = Module1.Object_as_variable_type(ptr);
                if (crv_comp == null)
                {
                    // Not a VariableType
                    return null;
                }
                else
                {
                    rv_comp = null;
                    Error error = VariableType.InstantiateObject((OMS.Object*)crv_comp, ref rv_comp);
                    if (error.Succeeded)
                    {
                        return rv_comp;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            }
        }

        public unsafe void ResetIterator() {
            // reset iterator
            Module1.Iterator_reset((OMS.Iterator*)m_iter_ptr);
        }
        /// <summary>
        /// Uses the same native cleanup as ReleaseNative but keeps the pointer, so a later Dispose
        /// still runs cleanup once more before freeing it.
        /// </summary>
        public unsafe void CleanupIterator() {
            // clean up iterator
            Module1.Iterator_cleanup((OMS.Iterator*)m_iter_ptr);
        }
        #endregion

        // Dispose() calls Dispose(true)
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool P_0) {
            // Both branches end in ReleaseNative, because ReleaseManaged only forwards to it, so
            // the flag does not change what gets released.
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
            // The native pointer has already been released at this point, so finalization is
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
