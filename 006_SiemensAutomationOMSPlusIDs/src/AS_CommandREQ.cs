/*
 * Holds the class ID and the attribute IDs of AS_CommandREQ as int enums, with each attribute
 * listed twice, under a _Rid and an _Aid name that share one value.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_CommandREQ
    {
        private AS_CommandREQ() { }

        public enum Class_Ids : int
        {
            Class_Rid = 4692,
        }

        public enum Attribute_Ids : int
        {
            /// <summary>
            /// The attribute values 4693 to 4697 follow on directly from Class_Rid 4692, with no
            /// gaps.
            /// </summary>
            Command_Rid = 4693,
            Command_Aid = 4693,
            Result_Rid = 4694,
            Result_Aid = 4694,
            State_Rid = 4695,
            State_Aid = 4695,
            RequestParamList_Rid = 4696,
            RequestParamList_Aid = 4696,
            ResponseParamList_Rid = 4697,
            ResponseParamList_Aid = 4697,
        }
    }
}
