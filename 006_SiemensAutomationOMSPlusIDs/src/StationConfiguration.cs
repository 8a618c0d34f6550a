/*
 * Holds the class and relation IDs of StationConfiguration, whose BaseClass_Rid, 2480, is also the
 * base of TisJobCont.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class StationConfiguration
    {
        private StationConfiguration() { }

        public enum Class_Ids : int
        {
            Class_Rid = 7674,
            BaseClass_Rid = 2480,
        }

        public enum Relation_Ids : int
        {
            /// <summary>
            /// itsASRoot is -1 here, unlike the itsASRoot values in TisJobCont (2473) and
            /// TisSubsystem (2475).
            /// </summary>
            itsASRoot_Rid = -1,
            itsASRoot_Aid = -1,
            itsStationCentralDevice_Rid = 7683,
            itsStationCentralDevice_Aid = 7683,
            itsSDiagCont_Rid = 7682,
            itsSDiagCont_Aid = 7682,
        }
    }
}
