/*
 * Holds the class, relation and attribute IDs of StationManager. Its BaseClass_Rid, 7677, equals
 * StationComponent's Class_Rid.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class StationManager
    {
        private StationManager() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7681,
            BaseClass_Rid = 7677, // StationComponent
        }

        public enum Relation_Ids : int
        {
            /// <summary>
            /// itsSMcommon (7931) comes directly after this class's WriteFilter IDs, 7928 to 7930,
            /// while SMcommon's relation back to it is -1.
            /// </summary>
            itsSMcommon_Rid = 7931,
            itsSMcommon_Aid = 7931,
            itsWebServer_Rid = 8077,
            itsWebServer_Aid = 8077,
        }

        public enum Attribute_Ids : int
        {
            /// <summary>
            /// ComponentTypeIDs (7760) is a different ID from StationComponent's ComponentTypeID
            /// (7678), even though the names differ by only one letter.
            /// </summary>
            ComponentTypeIDs_Rid = 7760,
            ComponentTypeIDs_Aid = 7760,
            ReconfigurationState_Rid = 7762,
            ReconfigurationState_Aid = 7762,
            ResourcesActual_Rid = 7835,
            ResourcesActual_Aid = 7835,
            ResourcesConf_Rid = 7836,
            ResourcesConf_Aid = 7836,
            WriteFilterConfigState_Rid = 7929,
            WriteFilterConfigState_Aid = 7929,
            WriteFilterOnActual_Rid = 7930,
            WriteFilterOnActual_Aid = 7930,
            WriteFilterCommandREQ_Rid = 7928,
            WriteFilterCommandREQ_Aid = 7928,
        }
    }
}
