/*
 * Holds the class, relation and attribute IDs of AbstractTisJob as three separate int enums. Its
 * Class_Rid, 2700, is the BaseClass_Rid given by ContinuingTisJob and SessionTisJob, which links
 * those classes to this one by number, and its own BaseClass_Rid, 220, is also the base of
 * TisSubsystem.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AbstractTisJob
    {
        private AbstractTisJob() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2700,
            BaseClass_Rid = 220,
        }

        public enum Relation_Ids : int
        {
            /// <summary>
            /// These IDs sit next to the ones in the other classes: 2696 is beside
            /// TisSubscriptionRef.itsAssumingJob (2697), and 2698 is beside TisSubsystem.itsTisJob
            /// (2699).
            /// </summary>
            itsAssumingSubscriptionRef_Rid = 2696,
            itsAssumingSubscriptionRef_Aid = 2696,
            itsTisSubsystem_Rid = 2698,
            itsTisSubsystem_Aid = 2698,
        }

        public enum Attribute_Ids : int
        {
            TisJobEnabledConf_Rid = 2687,
            TisJobEnabledConf_Aid = 2687,
            TisJobEnabledActual_Rid = 2688,
            TisJobEnabledActual_Aid = 2688,
            ContinuingJob_Rid = 2689,
            ContinuingJob_Aid = 2689,
            CreationTimestamp_Rid = 2690,
            CreationTimestamp_Aid = 2690,
            ModifyingJob_Rid = 2691,
            ModifyingJob_Aid = 2691,
            NotificationCredit_Rid = 2692,
            NotificationCredit_Aid = 2692,
            Request_Rid = 2693,
            Request_Aid = 2693,
            Trigger_Rid = 2694,
            Trigger_Aid = 2694,
            Result_Rid = 2695,
            Result_Aid = 2695,
            /// <summary>
            /// 3626 is one below TisSubsystem's ModifyingJobChangeCounter, 3627.
            /// </summary>
            ModifyingJobChangeCounterCopy_Rid = 3626,
            ModifyingJobChangeCounterCopy_Aid = 3626,
            LargeBufferMemorySize_Rid = 7647,
            LargeBufferMemorySize_Aid = 7647,
        }
    }
}
