/*
 * Holds the IDs of TisTraceJob. Its BaseClass_Rid, 2708, is ContinuingTisJob's Class_Rid, whose
 * own base, 2700, is AbstractTisJob, giving the chain 8138, 2708, 2700.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class TisTraceJob
    {
        private TisTraceJob() { }

        public enum Class_Ids : int
        {
            Class_Rid = 8138,
            BaseClass_Rid = 2708, // Continuing_Tis_Job
        }

        public enum Attribute_Ids : int
        {
            ActivationTime_Rid = 8139,
            ActivationTime_Aid = 8139,
            InterpretationRules_Rid = 8140,
            InterpretationRules_Aid = 8140,
            LargeBuffer_Rid = 8142,
            LargeBuffer_Aid = 8142,
        }
    }
}
