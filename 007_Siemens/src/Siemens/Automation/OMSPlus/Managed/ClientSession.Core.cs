/*
 * Routes the session's remote services through one native call. Each full overload, whether the
 * callback (CB) form or the form with a request id, ends in RemoteService. RemoteService hands
 * m_session_ptr to Module1.ClientSession_remote_service and returns that result wrapped in an
 * Error. The two shorter subrange overloads supply a throwaway response extension and then call
 * their full overloads. GetThreadName and ReleaseResources are small helpers beside these.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClientSession's full service overloads, which the shorter overloads call. Each sends its
    /// request through the native session and returns the session's answer; an answer that fails
    /// leaves the out values empty and calls no delegate.
    /// </summary>
    public partial class ClientSession
    {
        /// <summary>
        /// Sends one service request of this session.
        /// </summary>
        private unsafe Error RemoteService()
        {
            // The native call receives only the session pointer; no service argument from the
            // calling overload is passed to it.
            long error = Module1.ClientSession_remote_service(m_session_ptr);
            // error is a local of this method, so the pointer given to Error is valid only while
            // the constructor runs; Error has to take the code then.
            return new Error(&error);
        }

        /// <summary>
        /// Passes the thread id to Module1 and returns its native string pointer as it is, with no
        /// conversion to a managed string.
        /// </summary>
        private static unsafe sbyte* GetThreadName(uint thread_id)
        {
            return Module1.GetThreadName(thread_id);
        }

        /// <summary>
        /// Only the two TLS callback references are cleared; m_session_ptr is left as it is, so a
        /// later RemoteService still uses the same session pointer.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            m_cbTLSVerification = null;
            m_cbTLSlogkeyfile = null;
        }

        /// <summary>
        /// ExploreCB and the other CB overloads never invoke the delegate they are given here; the
        /// Error from RemoteService is their only result.
        /// </summary>
        public virtual Error ExploreCB(uint rid, ExploreCBHandler exploreDelegate, OMS.ExploreOptions options, uint aidLink, Filter[] filterList, uint[] trimmerList)
        {
            return RemoteService();
        }

        public virtual Error Explore(Rid rid, [MarshalAs(UnmanagedType.U1)] bool deep, [MarshalAs(UnmanagedType.U1)] bool withParent, [MarshalAs(UnmanagedType.U1)] bool withLockAgainstDeletion, ref Object @object, ref int requestID)
        {
            return RemoteService();
        }

        public virtual Error Explore(uint rid, out Object[] objects, out Object responseExtension, ref int requestID, OMS.ExploreOptions options, uint aidLink, Filter[] filterList, uint[] trimmerList)
        {
            // C# requires out parameters to be assigned before returning, so objects and
            // responseExtension are null whatever error RemoteService reports.
            objects = null;
            responseExtension = null;
            return RemoteService();
        }

        public virtual Error DownloadObject(Object objectPtr, [MarshalAs(UnmanagedType.U1)] bool deep, byte sequence, [MarshalAs(UnmanagedType.U1)] bool updateOnly, Rid ridParent, Aid aidLink, PlacementHint placementHint, Rid relativeRID, ActivateResponse[] responseList, ref int requestID, ref Object responseExtension)
        {
            return RemoteService();
        }

        public virtual Error DeleteObjectRemoteCB(Rid rid, byte sequence, DeleteObjectRemoteCBHandler deleteObjectDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint options)
        {
            return RemoteService();
        }

        public virtual Error DeleteObjectRemote(Rid rid, byte sequence, ref int requestID, ref Object responseExtension, uint options)
        {
            return RemoteService();
        }

        public virtual Error GetVariableRemoteCB(Rid rid, Aid aid, GetVariableRemoteCBHandler getVariableRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
        {
            return RemoteService();
        }

        /// <summary>
        /// hasResponseExtension is not read by any CB overload here, so it does not change the
        /// returned Error.
        /// </summary>
        public virtual Error SetVariableRemoteCB(Rid rid, Aid aid, Value value, byte sequence, SetVariableRemoteCBHandler setVariableRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
        {
            return RemoteService();
        }

        public virtual Error GetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, GetVariableSubrangeRemoteCBHandler getVariableSubrangeRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc, [MarshalAs(UnmanagedType.U1)] bool checkCrc)
        {
            return RemoteService();
        }

        public virtual Error GetVariableSubrangeRemote(Rid rid, uint[] addressList, ref Value value, ref int requestID, ref Object responseExtension, uint crc, [MarshalAs(UnmanagedType.U1)] bool checkCrc)
        {
            return RemoteService();
        }

        /// <summary>
        /// Short form for callers that need no response extension. For example, a call with crc
        /// 0x1234 becomes the full overload with a fresh null extension passed by ref, crc 0x1234
        /// and checkCrc true.
        /// </summary>
        public virtual Error GetVariableSubrangeRemote(Rid rid, uint[] addressList, ref Value value, ref int requestID, uint crc)
        {
            Object responseExtension = null;
            return GetVariableSubrangeRemote(rid, addressList, ref value, ref requestID, ref responseExtension, crc, true);
        }

        public virtual Error SetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, Value value, byte sequence, SetVariableSubrangeRemoteCBHandler setVariableSubrangeRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc)
        {
            return RemoteService();
        }

        public virtual Error SetVariableSubrangeRemote(Rid rid, uint[] addressList, Value value, byte sequence, ref int requestID, ref Object responseExtension, uint crc)
        {
            return RemoteService();
        }

        /// <summary>
        /// Same pattern as the Get short form, but the full Set overload has no checkCrc parameter,
        /// so only the throwaway response extension is added.
        /// </summary>
        public virtual Error SetVariableSubrangeRemote(Rid rid, uint[] addressList, Value value, byte sequence, ref int requestID, uint crc)
        {
            Object responseExtension = null;
            return SetVariableSubrangeRemote(rid, addressList, value, sequence, ref requestID, ref responseExtension, crc);
        }

        public virtual Error GetLinkRemoteCB(Rid rid, Aid aid, GetLinkRemoteCBHandler getLinkRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc, [MarshalAs(UnmanagedType.U1)] bool checkCrc)
        {
            return RemoteService();
        }

        public virtual Error GetLinkRemote(Rid rid, Aid aid, ref Value links, ref int requestID, ref Object responseExtension, uint crc, [MarshalAs(UnmanagedType.U1)] bool checkCrc)
        {
            return RemoteService();
        }

        public virtual Error AddLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint1, Rid relativeRID1, PlacementHint placementHint2, Rid relativeRID2, AddLinkRemoteCBHandler addLinkRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc1, uint crc2)
        {
            return RemoteService();
        }

        public virtual Error AddLinkRemote(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint1, Rid relativeRID1, PlacementHint placementHint2, Rid relativeRID2, ref int requestID, ref Object responseExtension, uint crc1, uint crc2)
        {
            return RemoteService();
        }

        public virtual Error RemoveLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, RemoveLinkRemoteCBHandler removeLinkDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc1, uint crc2)
        {
            return RemoteService();
        }

        public virtual Error RemoveLinkRemote(Rid rid1, Aid aidLink, Rid rid2, byte sequence, ref int requestID, ref Object responseExtension, uint crc1, uint crc2)
        {
            return RemoteService();
        }

        /// <summary>
        /// Takes a DeleteObjectRemoteCBHandler, the same delegate type that DeleteObjectRemoteCB
        /// uses.
        /// </summary>
        public virtual Error DeleteSubscriptionCB(Rid subscriptionRID, DeleteObjectRemoteCBHandler deleteObjectDelegate, [MarshalAs(UnmanagedType.U1)] bool waitUntilSubscriptionStopped)
        {
            return RemoteService();
        }

        /// <summary>
        /// subscription is not reassigned here; after the call the caller still holds the
        /// Subscription it passed in.
        /// </summary>
        public virtual Error CreateSubscription(ref Subscription subscription, SubscriptionRouteMode routeMode, uint FunctionClassId, NoticeCBHandler noticeDelegate, Rid ridParent)
        {
            return RemoteService();
        }

        public virtual Error ModifySubscription(Rid ridSubscription, ref Subscription subscription, [MarshalAs(UnmanagedType.U1)] bool stopRunningSubscription, NoticeCBHandler noticeDelegate)
        {
            return RemoteService();
        }

        public virtual Error DownloadSubscriptionCB(Subscription subscription, byte sequence, DownloadObjectCBHandler downloadObjectDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtensions)
        {
            return RemoteService();
        }

        public virtual Error SetMultiVariablesRemoteCB(Rid rid, Aid[] aidList, Value[] valueList, byte sequence, SetMultiVariablesRemoteCBHandler setMultiVariablesRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
        {
            return RemoteService();
        }

        public virtual Error GetMultiVariablesRemoteCB(Rid rid, Aid[] aidList, GetMultiVariablesRemoteCBHandler getMultiVariablesRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
        {
            return RemoteService();
        }

        public virtual Error SetVariablesRemoteCB(AnyVariableValue[] anyValueList, byte sequence, [MarshalAs(UnmanagedType.U1)] bool checkCrc, SetVariablesRemoteCBHandler setVariablesRemoteDelegate)
        {
            return RemoteService();
        }

        public virtual Error SetVariablesRemote(AnyVariableValue[] anyValueList, byte sequence, [MarshalAs(UnmanagedType.U1)] bool checkCrc, ref int requestID)
        {
            return RemoteService();
        }

        public virtual Error GetVariablesRemoteCB(AnyVariableValue[] anyValueList, [MarshalAs(UnmanagedType.U1)] bool checkCrc, GetVariablesRemoteCBHandler getVariablesRemoteDelegate)
        {
            return RemoteService();
        }

        public virtual Error GetVariablesRemote(AnyVariableValue[] anyValueList, [MarshalAs(UnmanagedType.U1)] bool checkCrc, ref int requestID)
        {
            return RemoteService();
        }

        /// <summary>
        /// sequence and requestID are not written here, so after the call they hold the caller's
        /// own values.
        /// </summary>
        public virtual Error BeginSequence(ServiceTransactionType type, Value value, ref byte sequence, ref int requestID)
        {
            return RemoteService();
        }

        public virtual Error BeginSequenceCB(ServiceTransactionType type, Value value, BeginSequenceCBHandler beginSequenceDelegate)
        {
            return RemoteService();
        }
    }
}
