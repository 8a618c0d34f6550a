namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// LockingStrategy's release of its native strategy.
    /// </summary>
    public partial class LockingStrategy
    {
        /// <summary>
        /// Frees the native strategy when this wrapper owns it, then drops the pointer.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            if (m_isOwner && m_locking_strategy != null)
            {
                Module1.free(m_locking_strategy);
            }
            m_locking_strategy = null;
        }
    }
}
