/*
 * Hands out one shared RFAInvokeHandler delegate that wraps Invoke, creating it on the first
 * request under a static mutex.
 */
using System.Threading;

namespace Siemens.Automation.OMSPlus.Managed
{
    internal partial class RFALocalDelegate 
    {
        private RFALocalDelegate() 
        {
        }

        public static unsafe RFAInvokeHandler GetInvokeHandler() 
        {
            // The mutex covers both the null check and the assignment, so two threads asking at
            // the same moment still receive one and the same delegate instance.
            s_mutex.WaitOne();
            if (m_rfa_invoke_handler == null) 
            {
                m_rfa_invoke_handler = new RFAInvokeHandler(Invoke);
            }
            s_mutex.ReleaseMutex();
            return m_rfa_invoke_handler;
        }

        public unsafe delegate void RFAInvokeHandler (RFACallbackUnmanaged* cb,
                                                        int type);

        private static Mutex s_mutex = new Mutex();

        /// <summary>
        /// Cached delegate; null until GetInvokeHandler first runs.
        /// </summary>
        public static RFAInvokeHandler m_rfa_invoke_handler = null;
    }
}
