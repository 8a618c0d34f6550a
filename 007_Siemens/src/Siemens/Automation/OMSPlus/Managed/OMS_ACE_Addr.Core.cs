namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// OMS_ACE_Addr's release of its native address.
    /// </summary>
    public unsafe partial class OMS_ACE_Addr
    {
        protected void DestroyAddress()
        {
            Module1.ACE_Addr_delete(m_addr_ptr);
            m_addr_ptr = null;
        }
    }
}
