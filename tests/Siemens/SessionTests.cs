/*
 * Each test creates a ClientSession under the ClientSessionContainer of a new Root. The session is
 * never connected, so Explore gives OMS_E_NOT_CONNECTED while lookups and storage work on the
 * local object tree only.
 */
using System.IO;
using Siemens.Automation.OMSPlus.Managed;
using Xunit;

namespace Dorroro.Tests.OmsPlus
{
    /// <summary>
    /// Objects of the tree: sessions under the root's session container, storing and duplicating.
    /// </summary>
    public class SessionTests
    {
        [Fact]
        public void RootCreatesASessionForTheRemoteAddress()
        {
            ClientSessions sessions = new Root().ClientSessionContainer;
            var remote = new OMS_ACE_INET_Addr { HostName = "localhost", Port = 102 };
            ClientSession session = null;

            Assert.True(sessions.CreateSession(remote, ref session).Succeeded);
            // CreateSession leaves the address it was given as it was.
            Assert.Equal("localhost", remote.HostName);
            Assert.Equal((ushort)102, remote.Port);
            Assert.Equal(283u, session.Parent.RID.RID);
            Object found = null;
            // A session finds itself through its own rid.
            Assert.True(session.GetObjectFromID(session.RID.RID, ref found).Succeeded);
            Assert.Equal(session.RID.RID, found.RID.RID);
            int requestID = 0;
            Object explored = null;
            Assert.Equal(ErrorCode.OMS_E_NOT_CONNECTED, session.Explore(new Rid(1), false, false, ref explored, ref requestID).Code);
        }

        [Fact]
        public void AnObjectSavedToAStreamLoadsBackUnderTheLoader()
        {
            ClientSessions sessions = new Root().ClientSessionContainer;
            ClientSession session = null;
            sessions.CreateSession(new OMS_ACE_INET_Addr { HostName = "localhost" }, ref session);
            var stream = new MemoryStream();

            Assert.True(session.SaveToStream(stream, StorageFormat.StorageFormatDefault, StorageWriteFlags.StorageWriteDefault, null, 16).Succeeded);
            stream.Position = 0;
            Object loaded;
            Assert.True(sessions.LoadFromStream(stream, out loaded, StorageReadFlags.StorageReadDefault, 16).Succeeded);

            // Loading assigns the copy a new rid instead of the saved one and places it under the
            // container that loaded it.
            Assert.NotEqual(session.RID.RID, loaded.RID.RID);
            Assert.Equal(sessions.RID.RID, loaded.Parent.RID.RID);
            Object missing;
            // A failed load is reported through the returned Error code, here OMS_WRONG_ARGUMENT,
            // not by an exception.
            Assert.Equal(ErrorCode.OMS_WRONG_ARGUMENT, sessions.LoadFromStream(new MemoryStream(new byte[3]), out missing, StorageReadFlags.StorageReadDefault, 0).Code);
        }
    }
}
