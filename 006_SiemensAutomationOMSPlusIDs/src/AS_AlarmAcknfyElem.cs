/*
 * Holds the numeric class ID and attribute IDs of the alarm acknowledgement element as int-backed
 * nested enums, and the private constructor means no instance of the class can be created.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_AlarmAcknfyElem
    {
        private AS_AlarmAcknfyElem() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7604,
        }

        public enum Attribute_Ids : int
        {
            CPUAlarmID_Rid = 7598,
            CPUAlarmID_Aid = 7598,
            AllStatesInfo_Rid = 7596,
            AllStatesInfo_Aid = 7596,
            AckResult_Rid = 7597,
            AckResult_Aid = 7597,
        }
    }
}
