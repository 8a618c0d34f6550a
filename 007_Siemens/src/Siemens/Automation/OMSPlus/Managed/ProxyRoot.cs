/*
 * Managed side of a native proxy root, holding its OMS.ProxyRoot pointer. Explicit disposal first
 * runs InternalDispose, which may release the native root, and then always hands over to the base
 * Object disposal.
 */
using System;
using System.Runtime.ExceptionServices;

using UInt32 = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;
using ULongPtr = System.UInt32;


namespace Siemens.Automation.OMSPlus.Managed
{
    public unsafe partial class ProxyRoot : Object
    {
        private OMS.ProxyRoot* m_root_ptr;

        private void InternalDispose()
        {
            if (m_root_ptr == null)
                return;

            UInt64 rootAddress = (UInt64)this.m_root_ptr;

            // When the cache reference call returns false, the pointer is only cleared, with no
            // native cleanup here.
            if (!cmi_omp_reference_object(cmi_omp_sys_get_cache_root_enumerator(), rootAddress, m_obj_cache_key, true))
            {
                this.m_root_ptr = null;
                return;
            }

            if (this.m_root_ptr == null)
                return;

            // The native object is cleaned up, unreferenced and freed only when it no longer has a
            // root; otherwise the pointer is kept.
            if (OMS_ProxyRoot_get_root(this.m_root_ptr) == null)
            {
                Error cleanErr = this.Cleanup();
                OMS_Object_unref_rt((OMS.Object*)this.m_root_ptr, true);
                cmix_omp_Object_free((OMS.Object*)this.m_root_ptr);
                this.m_root_ptr = null;
            }
        }

        public OMS.ProxyRoot* UnmanagedObject
        {
            get { return m_root_ptr; }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.InternalDispose();
                }
                finally
                {
                    // In finally, so base disposal runs even if InternalDispose throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }//end class
}//end namespace
