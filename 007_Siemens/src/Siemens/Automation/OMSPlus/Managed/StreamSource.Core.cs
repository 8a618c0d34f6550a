namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// StreamSource's release of its native interface.
    /// </summary>
    public partial class StreamSource
    {
        /// <summary>
        /// Frees the native interface, once.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            Module1.free(m_native_intf_ptr);
            m_native_intf_ptr = null;
            m_isDisposed = true;
        }
    }
}
