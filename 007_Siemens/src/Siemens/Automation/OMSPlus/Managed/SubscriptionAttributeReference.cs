/*
 * Wraps a native subscription attribute reference pointer, which the constructor stores unchanged
 * and serialization leaves out.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable]
    public class SubscriptionAttributeReference
    {
        /// <summary>
        /// NonSerialized, so a deserialized copy starts with a null pointer.
        /// </summary>
        [NonSerialized]
        private unsafe OMS.ISubscriptionAttributeReference* m_ref_ptr;

        public unsafe SubscriptionAttributeReference(OMS.ISubscriptionAttributeReference* @ref)
        {
            this.m_ref_ptr = @ref;
        }
    }
}
