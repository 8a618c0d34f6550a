/*
 * Holds the IDs of TisSubsystem. itsTisJob (2699) is next to AbstractTisJob.itsTisSubsystem
 * (2698), and ModifyingJobChangeCounter (3627) is one above AbstractTisJob's
 * ModifyingJobChangeCounterCopy (3626).
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class TisSubsystem
    {
        private TisSubsystem() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2713,
            BaseClass_Rid = 220,
        }

        public enum Relation_Ids : int
        {
            itsTisJob_Rid = 2699,
            itsTisJob_Aid = 2699,
            itsASRoot_Rid = 2475,
            itsASRoot_Aid = 2475,
        }

        public enum Attribute_Ids : int
        {
            ModifyingJobChangeCounter_Rid = 3627,
            ModifyingJobChangeCounter_Aid = 3627,
        }
    }
}
