/*
 * Wraps a raw ACE_Addr pointer that starts null. It hands the pointer out unchanged through
 * op_Implicit, and releases it through the dispose pattern, which calls DestroyAddress only when
 * disposing is true.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    using System;
    using Siemens.Automation.OMSPlus.Managed;
    using System.Runtime.InteropServices;
    
    public unsafe partial class OMS_ACE_Addr : IDisposable
    {
        protected ACE_Addr* m_addr_ptr;
        
        public OMS_ACE_Addr()
        {
            this.m_addr_ptr = null;
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public ACE_Addr* op_Implicit()
        {
            ACE_Addr* local;
            local = this.m_addr_ptr;
            return local;
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // A false argument releases nothing; the public Dispose passes true.
            if (A_0)
            {
                this.DestroyAddress();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run, so finalization is skipped for this object.
            GC.SuppressFinalize(this);
            return;
        }
    }
}
