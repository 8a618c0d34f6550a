namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// StreamSource's release of its native interface.
    /// </summary>
    public partial class StreamSource
    {
        /// <summary>
        /// Frees the native interface and its handle to this object, once.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            if (m_native_intf_ptr != null)
            {
                if (m_native_intf_ptr->target != System.IntPtr.Zero)
                {
                    System.Runtime.InteropServices.GCHandle.FromIntPtr(m_native_intf_ptr->target).Free();
                }
                Module1.free(m_native_intf_ptr);
                m_native_intf_ptr = null;
            }
            m_isDisposed = true;
        }
    }
}
