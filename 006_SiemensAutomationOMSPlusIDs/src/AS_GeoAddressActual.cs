/*
 * Holds the class ID and attribute IDs of AS_GeoAddressActual as int enums, and the private
 * constructor leaves the nested enums as the only way to use the class.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_GeoAddressActual
    {
        private AS_GeoAddressActual() { }

        public enum Class_Ids : int
        {
            Class_Rid = 8191,
        }

        public enum Attribute_Ids : int
        {
            /// <summary>
            /// The attribute IDs run from 8192 to 8198, one step at a time after Class_Rid 8191,
            /// and each _Rid and _Aid pair shares its value.
            /// </summary>
            IOsystem_Rid = 8192,
            IOsystem_Aid = 8192,
            IODevice_Rid = 8193,
            IODevice_Aid = 8193,
            Rack_Rid = 8194,
            Rack_Aid = 8194,
            Slot_Rid = 8195,
            Slot_Aid = 8195,
            API_Rid = 8196,
            API_Aid = 8196,
            Subslot_Rid = 8197,
            Subslot_Aid = 8197,
            KeptByConfigurationControl_Rid = 8198,
            KeptByConfigurationControl_Aid = 8198,
        }
    }
}
