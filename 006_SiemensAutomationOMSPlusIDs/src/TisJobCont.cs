/*
 * Holds the IDs of TisJobCont. itsContinuingTisJob (2707) is next to
 * ContinuingTisJob.itsTisJobCont (2706), and itsASRoot (2473) differs from TisSubsystem's value
 * (2475).
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class TisJobCont
    {
        private TisJobCont() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2710,
            BaseClass_Rid = 2480,
        }

        public enum Relation_Ids : int
        {
            itsContinuingTisJob_Rid = 2707,
            itsContinuingTisJob_Aid = 2707,
            itsASRoot_Rid = 2473,
            itsASRoot_Aid = 2473,
        }
    }
}
