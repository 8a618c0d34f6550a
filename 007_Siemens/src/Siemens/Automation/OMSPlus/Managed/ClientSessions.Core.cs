namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// ClientSessions' members that create sessions in the native container.
    /// </summary>
    public partial class ClientSessions
    {
        private unsafe OMS.ClientSessions* m_sessions_ptr
        {
            get { return (OMS.ClientSessions*)m_obj_ptr; }
        }

        public Error CreateSession(OMS_ACE_Addr remote, ProxyUpdatePolicyOptions policy, ref ClientSession session)
        {
            return CreateSession(remote, null, policy, ref session);
        }

        /// <summary>
        /// Creates a session for the remote address (local may be null) and wraps it in session.
        /// </summary>
        public unsafe Error CreateSession(OMS_ACE_Addr remote, OMS_ACE_Addr local, ProxyUpdatePolicyOptions policy, ref ClientSession session)
        {
            if (remote == null)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            OMS.ClientSession* session_ptr = null;
            long error = Module1.ClientSessions_create_session(m_sessions_ptr, remote.op_Implicit(), local == null ? null : local.op_Implicit(), (int)policy, &session_ptr);
            if (Module1.oms_error_failed(error))
            {
                return new Error(&error);
            }
            return ClientSession.InstantiateObject((OMS.Object*)session_ptr, ref session);
        }
    }
}
