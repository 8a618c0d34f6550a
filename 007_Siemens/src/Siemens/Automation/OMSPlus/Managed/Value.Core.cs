namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// Value's own empty value.
    /// </summary>
    public partial class Value
    {
        /// <summary>
        /// A new empty native value that this wrapper owns and frees.
        /// </summary>
        public unsafe Value()
        {
            m_oms_value_ptr = (OMS.Value*)Module1.allocate(sizeof(OMS.Value), Module1.sHeapAllocator, 0);
            m_Owner = true;
        }
    }
}
