/*
 * Hands out one shared ServiceInvokeHandler delegate that wraps ServiceInvoke, creating it on the
 * first request under a static mutex.
 */
using System.Threading;

namespace Siemens.Automation.OMSPlus.Managed
{
    internal partial class ServiceLocalDelegate
    {
        private ServiceLocalDelegate()
        {
        }

        public static unsafe ServiceInvokeHandler GetInvokeDelegate()
        {
            // Holding the mutex across the check and the assignment means concurrent first callers
            // all get the single cached delegate rather than separate ones.
            s_Mutex.WaitOne();
            if (m_DelegateInvoke == null)
            {
                m_DelegateInvoke = new ServiceInvokeHandler(ServiceInvoke);
            }
            s_Mutex.ReleaseMutex();
            return m_DelegateInvoke;
        }

        public unsafe delegate void ServiceInvokeHandler (IServiceCallbackUnmanaged* callback_ptr,
                                                            int type);

        private static Mutex s_Mutex = new Mutex();

        public static ServiceInvokeHandler m_DelegateInvoke = null;
    }
}
