/*
 * Holds the class, relation and attribute IDs of StationComponent, and its Class_Rid, 7677, is the
 * BaseClass_Rid of StationManager.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class StationComponent
    {
        private StationComponent() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7677,
            BaseClass_Rid = 2369,
        }

        public enum Relation_Ids : int
        {
            itsStationCentralDevice_Rid = -1,
            itsStationCentralDevice_Aid = -1,
        }

        public enum Attribute_Ids : int
        {
            /// <summary>
            /// ComponentID (7759) is far from ComponentTypeID (7678) and PingREQ (7680), and the
            /// 7679 between those two is StationCentralDevice.itsStationComponent.
            /// </summary>
            ComponentTypeID_Rid = 7678,
            ComponentTypeID_Aid = 7678,
            PingREQ_Rid = 7680,
            PingREQ_Aid = 7680,
            ComponentID_Rid = 7759,
            ComponentID_Aid = 7759,
        }
    }
}
