/*
 * Managed wrapper around a native client subscription. InstantiateObject builds an empty
 * Subscription and binds it to a native object through SetObject, returning that call's error.
 * Active asks the native side whether the subscription is active, and reports false while no
 * native pointer is held. The shorter AddAttributeReference and AddAttributeSubrangeReference
 * overloads fill in zero for whichever of userID and crc the caller leaves out, then call the
 * seven-argument overload of the same name.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable]
    public partial class Subscription : Object
    {
        public Subscription()
        {
        }

        /// <summary>
        /// The Error created first is only a placeholder; SetObject's result replaces it and is
        /// what the caller sees. managed_object is assigned even when binding fails.
        /// </summary>
        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                        ref Subscription managed_object)
        {
            Error error = new Error();
            managed_object = new Subscription();
            error = managed_object.SetObject(object_ptr);
            return error;
        }

        /// <summary>
        /// Returns the stored pointer as is, or null when nothing is bound.
        /// </summary>
        public unsafe OMS.ClientSubscription* UnmanagedObject
        {
            get { return this.m_subscription_ptr; }
        }

        /// <summary>
        /// Checks for null before calling native code, so an unbound subscription reports false
        /// instead of passing a null pointer to Module1.Subscription_is_active. The stored pointer
        /// is typed as a client subscription and is cast to the subscription type for that call.
        /// </summary>
        public unsafe bool Active
        {
            get
            {
                bool result;
                if (IntPtr.Zero == (IntPtr)this.m_subscription_ptr)
                {
                    result = false;
                }
                else
                {
                    result = Module1.Subscription_is_active((OMS.Subscription*)m_subscription_ptr);
                }
                return result;
            }
        }

        /// <summary>
        /// crc overload: passes 0 for userID. An int literal converts better to uint than to ulong,
        /// so a call such as AddAttributeReference(ref h, rid, aid, container, mode, 5) binds here
        /// and sends crc 5 with userID 0. To reach the userID overload, the last argument must be
        /// typed ulong, for example 5UL.
        /// </summary>
        public Error AddAttributeReference (ref uint subscriptionReferenceHandle,           
                                            Rid targetRID,
                                            Aid targetAID,
                                            Rid containerRID,
                                            byte triggerAndTransmitMode,
                                            uint crc)
        {
            return AddAttributeReference (ref subscriptionReferenceHandle,           
                                            targetRID,
                                            targetAID,
                                            containerRID,
                                            triggerAndTransmitMode,
                                            0,
                                            crc);
        }

        /// <summary>
        /// userID overload: passes the given userID and 0 for crc, so an argument of 5UL yields
        /// userID 5 and crc 0.
        /// </summary>
        public Error AddAttributeReference (ref uint subscriptionReferenceHandle,           
                                            Rid targetRID,
                                            Aid targetAID,
                                            Rid containerRID,
                                            byte triggerAndTransmitMode,
                                            ulong userID)
        {
            return AddAttributeReference (ref subscriptionReferenceHandle,           
                                            targetRID,
                                            targetAID,
                                            containerRID,
                                            triggerAndTransmitMode,
                                            userID,
                                            0);
        }

        /// <summary>
        /// Shortest form: both userID and crc become 0.
        /// </summary>
        public Error AddAttributeReference (ref uint subscriptionReferenceHandle,           
                                            Rid targetRID,
                                            Aid targetAID,
                                            Rid containerRID,
                                            byte triggerAndTransmitMode)
        {
            return AddAttributeReference (ref subscriptionReferenceHandle,           
                                            targetRID,
                                            targetAID,
                                            containerRID,
                                            triggerAndTransmitMode,
                                            0,
                                            0);
        }

        /// <summary>
        /// Subrange counterpart of the crc overload: targetAddress takes the place of targetAID and
        /// is forwarded as the same array reference, and userID becomes 0. The same overload rule
        /// applies, so an int literal as the last argument lands here as a crc.
        /// </summary>
        public Error AddAttributeSubrangeReference(ref uint subscriptionReferenceHandle,
                                                Rid targetRID,
                                                uint[] targetAddress,
                                                Rid containerRID,
                                                byte triggerAndTransmitMode,
                                                uint crc)
        {
            return AddAttributeSubrangeReference(ref subscriptionReferenceHandle,
                                                targetRID,
                                                targetAddress,
                                                containerRID,
                                                triggerAndTransmitMode,
                                                0,
                                                crc);
        }

        /// <summary>
        /// Forwards the given userID with crc 0; reached only when the last argument is typed
        /// ulong.
        /// </summary>
        public Error AddAttributeSubrangeReference(ref uint subscriptionReferenceHandle,
                                                Rid targetRID,
                                                uint[] targetAddress,
                                                Rid containerRID,
                                                byte triggerAndTransmitMode,
                                                ulong userID)
        {
            return AddAttributeSubrangeReference(ref subscriptionReferenceHandle,
                                                targetRID,
                                                targetAddress,
                                                containerRID,
                                                triggerAndTransmitMode,
                                                userID,
                                                0);
        }

        /// <summary>
        /// Forwards with both userID and crc set to 0.
        /// </summary>
        public Error AddAttributeSubrangeReference(ref uint subscriptionReferenceHandle,
                                                Rid targetRID,
                                                uint[] targetAddress,
                                                Rid containerRID,
                                                byte triggerAndTransmitMode)
        {
            return AddAttributeSubrangeReference(ref subscriptionReferenceHandle,
                                                targetRID,
                                                targetAddress,
                                                containerRID,
                                                triggerAndTransmitMode,
                                                0,
                                                0);
        }

        /// <summary>
        /// Pause is 0 and Resume is 1 by default numbering; reordering the members changes those
        /// values.
        /// </summary>
        public enum CreditRenewalCmd : int
        {
            // Pause new notifications.
            Pause,

            // Resume sending out new notifications
            Resume
        };
    }
}
