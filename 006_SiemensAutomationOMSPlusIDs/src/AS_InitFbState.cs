/*
 * Holds the class ID 7767 of AS_InitFbState, along with its RID and LID attribute IDs, 7768 and
 * 7769, as int enums.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_InitFbState
    {
        private AS_InitFbState() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7767,
        }

        public enum Attribute_Ids : int
        {
            RID_Rid = 7768,
            RID_Aid = 7768,
            LID_Rid = 7769,
            LID_Aid = 7769,
        }
    }
}
