/*
 * Managed handle to the native root object, taken from Module1.get_root(0) at construction. The
 * client-session container is looked up by a fixed object ID on first access and cached.
 * GetCacheCount reports Module1.g_ObjectCacheCount.
 */
using System;
using System.Threading;

namespace Siemens.Automation.OMSPlus.Managed
{
    public class Root : Object
    {
        private unsafe OMS.Root* m_root_ptr;
        private ClientSessions m_SessionContainer;

        private static Mutex m_StartClientMutex = new Mutex();

        public unsafe Root() : base((OMS.Object*)Module1.get_root(0))
        {
        }

        /// <summary>
        /// Lazy lookup: fetches the object with ID 283 and wraps it as ClientSessions. If either
        /// step fails, it returns null without caching, so the next read tries again. Only a
        /// success fills m_SessionContainer, and after that every read returns the same instance.
        /// </summary>
        public unsafe ClientSessions ClientSessionContainer
        {
            get
            {
                if (m_SessionContainer == null)
                {
                    Object sessionObject = null;
                    ClientSessions sessions = null;
                    Error error = GetObjectFromID(283u, ref sessionObject);
                    if (error.Failed)
                    {
                        return null;
                    }
                    error = ClientSessions.InstantiateObject(sessionObject.UnmanagedObject, ref sessions);
                    if (error.Failed)
                    {
                        return null;
                    }
                    m_SessionContainer = sessions;
                }
                return m_SessionContainer;
            }
        }

        /// <summary>
        /// new Root() already binds to get_root(0); SetObject then rebinds it to object_ptr, and
        /// that call's error is returned.
        /// </summary>
        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                        ref Root managed_object)
        {
            Error error = new Error();
            managed_object = new Root();
            error = managed_object.SetObject(object_ptr);
            return error;
        }

        public static UInt32 GetCacheCount()
        {
            return Module1.g_ObjectCacheCount;
        }
    }
}
