using System.Collections.Generic;

namespace Dorroro.Domain
{
    /// <summary>
    /// A device of a station or network.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Device ID of the device family, as its GSDML file gives it (e.g. 0x0301 = 769).
        /// </summary>
        int DeviceID { get; }

        /// <summary>
        /// Vendor ID of the device's maker as the GSDML file writes it, e.g. "0x002A".
        /// </summary>
        string ManufacturerIDString { get; }

        /// <summary>
        /// The modules of the device, in slot order.
        /// </summary>
        List<IModule> Modules { get; }

        /// <summary>
        /// The PROFINET interfaces of the device.
        /// </summary>
        List<IPnInterface> Interfaces { get; }

        /// <summary>
        /// I&amp;M data of the device as configured.
        /// </summary>
        ImData ImData { get; }

        /// <summary>
        /// I&amp;M record as read from the device.
        /// </summary>
        ImData IMRecord { get; }
    }
}
