namespace Siemens.Automation.OMSPlus.Managed
{
    public class Storage
    {
        private unsafe OMS.Store_explicit_interface* m_storage_ptr;

        public unsafe Storage()
        {
            Module1.get_root(0);
            // The store pointer is fetched right after the Module1.get_root(0) call, and this order is
            // kept.
            m_storage_ptr = Module1.get_store_explicit_interface();
        }
    }
}
