/*
 * Holds the class and relation IDs of StationCentralDevice. Its relation to StationConfiguration
 * is -1, while StationConfiguration.itsStationCentralDevice is 7683.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class StationCentralDevice
    {
        private StationCentralDevice() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7676,
            BaseClass_Rid = 2193,
        }

        public enum Relation_Ids : int
        {
            itsStationConfiguration_Rid = -1,
            itsStationConfiguration_Aid = -1,
            itsStationComponent_Rid = 7679,
            itsStationComponent_Aid = 7679,
        }
    }
}
