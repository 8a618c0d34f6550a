/*
 * Supplies three delegates: one for the streaming interface, one for stream sources and one for
 * stream targets. Each delegate is created by a static field initializer when the type is
 * initialized, so the getters only return the stored field and need no locking or null check.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    internal partial class StreamingLocalDelegate
    {
        private StreamingLocalDelegate ()
        {
        }


        public static StreamingInterfaceInvokeHandler GetStreamingInterfaceInvokeHandler()
        {
            return m_streaming_interface_invoke_handler;
        }

        public static StreamSourceInvokeHandler GetStreamSourceInvokeHandler()
        {
            return m_streaming_source_invoke_handler;
        }

        public static StreamTargetInvokeHandler GetStreamTargetInvokeHandler()
        {
            return m_streaming_target_invoke_handler;
        }

        /// <summary>
        /// All three delegate types share one shape: a pointer to the native implementation object,
        /// an int type code, and a pointer to the invoke-data structure for that kind.
        /// </summary>
        public unsafe delegate void StreamingInterfaceInvokeHandler (NativeStreamingInterfaceImpl* cb,
                                                            int type,
                                                            StreamingInterfaceInvokeData* data);

        public unsafe delegate void StreamSourceInvokeHandler (NativeStreamSourceImpl* cb,
                                                            int type,
                                                            StreamSourceInvokeData* data);

        public unsafe delegate void StreamTargetInvokeHandler (NativeStreamTargetImpl* cb,
                                                            int type,
                                                            StreamTargetInvokeData* data);

        /// <summary>
        /// The runtime runs these initializers before any static member is first used, so
        /// GetStreamingInterfaceInvokeHandler already returns a constructed delegate on its first
        /// call.
        /// </summary>
        private unsafe static StreamingInterfaceInvokeHandler 
                            m_streaming_interface_invoke_handler = new StreamingInterfaceInvokeHandler (InvokeStreamingInterface);

        private unsafe static StreamSourceInvokeHandler
                            m_streaming_source_invoke_handler = new StreamSourceInvokeHandler (InvokeStreamSource);

        private unsafe static StreamTargetInvokeHandler
                            m_streaming_target_invoke_handler = new StreamTargetInvokeHandler (InvokeStreamTarget);

    }    
}
