namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// GuardedObject's release of its guarded pointer.
    /// </summary>
    public partial class GuardedObject
    {
        /// <summary>
        /// Releases the guard on the object, then drops the pointer.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            if (m_guardedObj != null)
            {
                Module1.Guarded_obj_ptr_release(m_guardedObj);
            }
            m_guardedObj = null;
        }
    }
}
