using System.Collections.Generic;

namespace Dorroro.Domain
{
    /// <summary>
    /// A device of a station, filled from the station file and the device's GSDML file.
    /// </summary>
    public class Device : IDevice
    {
        public int DeviceID { get; set; }

        public string ManufacturerIDString { get; set; } = string.Empty;

        public List<IModule> Modules { get; set; } = new List<IModule>();

        public List<IPnInterface> Interfaces { get; set; } = new List<IPnInterface>();

        public ImData ImData { get; set; } = new ImData();

        public ImData IMRecord { get; set; } = new ImData();
    }
}
