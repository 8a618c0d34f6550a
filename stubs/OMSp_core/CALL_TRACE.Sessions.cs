// Stand-in for the network addresses and client sessions of the native object-model core. A
// session is an object under the client session container that keeps a copy of its remote
// address. The stand-in connects to no server, so every remote service of a session fails with
// OMS_E_NOT_CONNECTED.

using System;
using System.Runtime.InteropServices;
using OMS;

namespace Siemens.Automation.OMSPlus.Native
{
    public unsafe partial class CALL_TRACE
    {
        /// <summary>A new internet address: no host, port 0.</summary>
        public static ACE_INET_Addr* ACE_INET_Addr_new()
        {
            return (ACE_INET_Addr*)allocate(sizeof(ACE_INET_Addr), sHeapAllocator, 0);
        }

        public static void ACE_Addr_delete(ACE_Addr* address)
        {
            if (address != null)
            {
                free(address->host);
                free(address);
            }
        }

        public static sbyte* ACE_INET_Addr_get_host_name(ACE_INET_Addr* address)
        {
            return address->host;
        }

        /// <summary>Sets the host name (length bytes of host) and the address family; 0 on success.</summary>
        public static int ACE_INET_Addr_set(ACE_INET_Addr* address, sbyte* host, uint length, bool encode, IP_Info.AddressFamilyValues family)
        {
            if (host == null)
            {
                return -1;
            }
            free(address->host);
            address->host = (sbyte*)allocate(length + 1, sHeapAllocator, 0);
            Buffer.MemoryCopy(host, address->host, length, length);
            address->family = (int)family;
            return 0;
        }

        public static ushort ACE_INET_Addr_get_port_number(ACE_INET_Addr* address)
        {
            return address->port;
        }

        public static void ACE_INET_Addr_set_port_number(ACE_INET_Addr* address, ushort port, bool encode)
        {
            address->port = port;
        }

        /// <summary>
        /// Creates a session under the container for the remote address (local may be null).
        /// A session needs a host name to connect to.
        /// </summary>
        public static long ClientSessions_create_session(OMS.ClientSessions* sessions, ACE_Addr* remote, ACE_Addr* local, int proxy_update_policy, OMS.ClientSession** session)
        {
            if (sessions == null || session == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            if (remote == null || remote->host == null)
            {
                return Error(error_t.OMS_E_INVALID_PARAMETER);
            }
            var obj = CreateObject(ObjectKind.ClientSession, 0, (OMS.Object*)sessions);
            var address = (ACE_Addr*)allocate(sizeof(ACE_Addr), sHeapAllocator, 0);
            uint length = string_length(remote->host);
            ACE_INET_Addr_set((ACE_INET_Addr*)address, remote->host, length, false, (IP_Info.AddressFamilyValues)remote->family);
            address->port = remote->port;
            obj->aux_ptr = address;
            obj->aux = proxy_update_policy;
            *session = (OMS.ClientSession*)obj;
            return 0;
        }

        /// <summary>Sends a service request of the session: no server is reachable from the stand-in.</summary>
        public static long ClientSession_remote_service(OMS.ClientSession* session)
        {
            if (session == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            return Error(error_t.OMS_E_NOT_CONNECTED);
        }
    }
}
