/*
 * Holds the class ID and attribute IDs of AS_EnDisElem. Its CPUAlarmID is 7602, not the 7598 used
 * in AS_AlarmAcknfyElem, so the name must always be qualified by class.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_EnDisElem
    {
        private AS_EnDisElem() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7603,
        }

        public enum Attribute_Ids : int
        {
            EnDisInfo_Rid = 7600,
            EnDisInfo_Aid = 7600,
            EnDisResult_Rid = 7601,
            EnDisResult_Aid = 7601,
            CPUAlarmID_Rid = 7602,
            CPUAlarmID_Aid = 7602,
        }
    }
}
