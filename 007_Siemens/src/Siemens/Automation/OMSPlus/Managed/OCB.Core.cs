namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// OCB's release of its native control block.
    /// </summary>
    public partial class OCB
    {
        /// <summary>
        /// Drops the native control block and the error object slot; the core owns both.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            m_OCB = null;
            m_ErrorObject = null;
        }
    }
}
