/*
 * Holds the IDs of ContinuingTisJob. Its BaseClass_Rid, 2700, is AbstractTisJob's Class_Rid, and
 * its own Class_Rid, 2708, is the base given by TisTraceJob.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class ContinuingTisJob
    {
        private ContinuingTisJob() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2708,
            BaseClass_Rid = 2700, // Abstract_Tis_Job
        }

        public enum Relation_Ids : int
        {
            /// <summary>
            /// 2706 is next to TisJobCont.itsContinuingTisJob, 2707.
            /// </summary>
            itsTisJobCont_Rid = 2706,
            itsTisJobCont_Aid = 2706,
        }

        public enum Attribute_Ids : int
        {
            Application_Rid = 2701,
            Application_Aid = 2701,
            ClientComment_Rid = 2702,
            ClientComment_Aid = 2702,
            ClientSessionRID_Rid = 2703,
            ClientSessionRID_Aid = 2703,
            Host_Rid = 2704,
            Host_Aid = 2704,
            User_Rid = 2705,
            User_Aid = 2705,
            /// <summary>
            /// Roles, JobModified and TriggerAndAddresses take the values 4076, 7646 and 7648
            /// rather than continuing the run from 2701 to 2705.
            /// </summary>
            Roles_Rid = 4076,
            Roles_Aid = 4076,
            JobModified_Rid = 7646,
            JobModified_Aid = 7646,
            TriggerAndAddresses_Rid = 7648,
            TriggerAndAddresses_Aid = 7648,
        }
    }
}
