/*
 * Holds the IDs of SessionTisJob: its BaseClass_Rid, 2700, is AbstractTisJob's Class_Rid, and its
 * one relation, itsServerSession, is 2714.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class SessionTisJob
    {
        private SessionTisJob() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2709,
            BaseClass_Rid = 2700, // Abstract_Tis_Job
        }

        public enum Relation_Ids : int
        {
            itsServerSession_Rid = 2714,
            itsServerSession_Aid = 2714,
        }
    }
}
