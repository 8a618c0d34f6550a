/*
 * Holds the IDs of TisSubscriptionRef. itsAssumingJob (2697) is next to
 * AbstractTisJob.itsAssumingSubscriptionRef (2696), while IncrementNotificationCredit (2711)
 * differs from AbstractTisJob's NotificationCredit (2692).
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class TisSubscriptionRef
    {
        private TisSubscriptionRef() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2712,
            BaseClass_Rid = 272,
        }

        public enum Relation_Ids : int
        {
            itsAssumingJob_Rid = 2697,
            itsAssumingJob_Aid = 2697,
        }

        public enum Attribute_Ids : int
        {
            IncrementNotificationCredit_Rid = 2711,
            IncrementNotificationCredit_Aid = 2711,
        }
    }
}
