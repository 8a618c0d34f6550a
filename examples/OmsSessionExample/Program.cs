using System;
using Siemens.Automation.OMSPlus.Managed;

namespace OmsSessionExample
{
    /// <summary>
    /// Decodes an error code of the object-model core, then creates a client session through the
    /// session container of the root object, on the stand-in core stubs/OMSp_core.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Packs an error code into its 64 bits, then reads the fields back.
            var error = new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            Console.WriteLine("Error {0}: code {1} ({2}), file {3}, line {4}, generic {5}, failed {6}",
                error.CompleteCode.ToString("X16"), error.CodeNumber, error.Code, error.OMSErrorFileNumber,
                error.OMSErrorLineNumber, error.GenericCode, error.Failed);

            var root = new Root();
            ClientSessions sessions = root.ClientSessionContainer;
            var remote = new OMS_ACE_INET_Addr();
            remote.HostName = args.Length > 0 ? args[0] : "localhost";
            remote.Port = 102;
            ClientSession session = null;
            Error result = sessions.CreateSession(remote, ref session);
            Console.WriteLine("CreateSession: {0}; session rid {1} for {2}:{3}",
                result.Succeeded ? "succeeded" : "failed " + result.Code, session.RID.RID, remote.HostName, remote.Port);

            // The stand-in core reaches no server: a remote service of the session reports so.
            int requestID = 0;
            Siemens.Automation.OMSPlus.Managed.Object explored = null;
            Error explore = session.Explore(new Rid(1), false, false, ref explored, ref requestID);
            Console.WriteLine("Explore: {0}", explore.Succeeded ? "succeeded" : "failed " + explore.Code);
            return result.Succeeded ? 0 : 1;
        }
    }
}
