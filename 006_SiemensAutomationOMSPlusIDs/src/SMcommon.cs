/*
 * Holds the class, relation and attribute IDs of SMcommon as int enums.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class SMcommon
    {
        private SMcommon() { }

        public enum Class_Ids : int
        {
            Class_Rid = 2101,
            BaseClass_Rid = 2394,
        }

        public enum Relation_Ids : int
        {
            /// <summary>
            /// -1 is also used for relations in StationCentralDevice, StationComponent and
            /// StationConfiguration, so across classes the value -1 does not identify a single
            /// relation. StationManager.itsSMcommon is 7931.
            /// </summary>
            itsStationManager_Rid = -1,
            itsStationManager_Aid = -1,
        }

        /// <summary>
        /// Each _Rid name and its _Aid twin hold one value, so either name works in a comparison.
        /// However, ToString on that value returns only one of the two names, and which one is not
        /// specified.
        /// </summary>
        public enum Attribute_Ids : int
        {
            SMPassword_Rid = 7923,
            SMPassword_Aid = 7923,
            SMPassword2_Rid = 7924,
            SMPassword2_Aid = 7924,
            SMPassword3_Rid = 7925,
            SMPassword3_Aid = 7925,
            SMPasswordFailsafe_Rid = 7926,
            SMPasswordFailsafe_Aid = 7926,
            SMProtectionLevel_Rid = 7927,
            SMProtectionLevel_Aid = 7927,
            /// <summary>
            /// The attribute IDs are not in declaration order: ParameterizationTime (7922) is the
            /// lowest, and the time transformation rules jump from 7937 to 7978 and then to 8019.
            /// </summary>
            ParameterizationTime_Rid = 7922,
            ParameterizationTime_Aid = 7922,
            LocalTime_Rid = 7935,
            LocalTime_Aid = 7935,
            SystemTime_Rid = 7936,
            SystemTime_Aid = 7936,
            TimeTransformationRuleActual_Rid = 7937,
            TimeTransformationRuleActual_Aid = 7937,
            TimeTransformationRuleAdapted_Rid = 7978,
            TimeTransformationRuleAdapted_Aid = 7978,
            TimeTransformationRuleConfig_Rid = 8019,
            TimeTransformationRuleConfig_Aid = 8019,
            CollectSecuEventsDelayUnit_Rid = 8038,
            CollectSecuEventsDelayUnit_Aid = 8038,
            CollectSecuEventsDelayValue_Rid = 8039,
            CollectSecuEventsDelayValue_Aid = 8039,
        }
    }
}
