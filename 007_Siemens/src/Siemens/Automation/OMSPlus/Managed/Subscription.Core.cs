namespace Siemens.Automation.OMSPlus.Managed
{
    using Siemens.Automation.OMSPlus.Native;

    /// <summary>
    /// Subscription's native object and the adding of its references.
    /// </summary>
    public partial class Subscription
    {
        private unsafe OMS.ClientSubscription* m_subscription_ptr
        {
            get { return (OMS.ClientSubscription*)m_obj_ptr; }
        }

        /// <summary>
        /// Adds a reference to the attribute targetAID of targetRID; the handle names it.
        /// </summary>
        public Error AddAttributeReference(ref uint subscriptionReferenceHandle, Rid targetRID, Aid targetAID, Rid containerRID, byte triggerAndTransmitMode, ulong userID, uint crc)
        {
            return AddReference(ref subscriptionReferenceHandle, targetRID, targetAID.AID != 0);
        }

        /// <summary>
        /// Adds a reference to the part of targetRID at targetAddress; the handle names it.
        /// </summary>
        public Error AddAttributeSubrangeReference(ref uint subscriptionReferenceHandle, Rid targetRID, uint[] targetAddress, Rid containerRID, byte triggerAndTransmitMode, ulong userID, uint crc)
        {
            return AddReference(ref subscriptionReferenceHandle, targetRID, targetAddress != null && targetAddress.Length > 0);
        }

        /// <summary>
        /// A reference is a child object of the subscription; its rid is the handle.
        /// </summary>
        private unsafe Error AddReference(ref uint handle, Rid targetRID, bool hasAddress)
        {
            if (m_subscription_ptr == null)
            {
                return new Error(ErrorCode.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            if (targetRID.RID == 0 || !hasAddress)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            handle = Module1.CreateObject(ObjectKind.Plain, 0, m_obj_ptr)->getRID();
            return new Error();
        }
    }
}
