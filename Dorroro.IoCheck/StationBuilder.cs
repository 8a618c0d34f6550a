using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Gsdml.Extensions;
using Pciox;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// Builds the device of a station file: one module per slot, with one submodule in subslot 1 and
    /// one in each further subslot that the file plugs (the useable submodule of the device's GSDML
    /// file with its ident number), its variants and its basic information from that file.
    /// </summary>
    public class StationBuilder
    {
        public const int Subslot = 1;

        private readonly GsdmlManager gsdmlManager;

        public StationBuilder(GsdmlManager gsdmlManager)
        {
            this.gsdmlManager = gsdmlManager;
        }

        /// <summary>
        /// The slots' parameters and I/O data are loaded when each module's variant is selected.
        /// </summary>
        public Device Build(StationFile station)
        {
            var device = new Device { DeviceID = station.DeviceId, ManufacturerIDString = station.VendorId };
            var deviceId = device.GetDeviceID();
            foreach (var slot in station.Slots)
            {
                var moduleIdentNumber = slot.ModuleIdentNumber.ParseModuleIdentNumber();
                var module = new Module
                {
                    ModuleIndex = slot.Number,
                    ModuleIdentNumber = slot.ModuleIdentNumber,
                    SerialNumber = slot.SerialNumber,
                    VirtualSubmoduleItems = this.gsdmlManager.GetVirtualSubmoduleItems(station.VendorId, deviceId, moduleIdentNumber)
                };
                module.Submodules.Add(new Submodule { SubmoduleIdentNumber = slot.SubmoduleIdentNumber.ParseHexToIntNumber(), SubslotNumber = Subslot });
                foreach (var subslot in slot.Subslots)
                {
                    module.Submodules.Add(new Submodule
                    {
                        SubmoduleIdentNumber = subslot.SubmoduleIdentNumber.ParseHexToIntNumber(),
                        SubslotNumber = subslot.Number,
                        SelectedUseableSubmodule = this.gsdmlManager.GetUseableSubmodule(station.VendorId, deviceId, moduleIdentNumber, subslot.SubmoduleIdentNumber.ParseModuleIdentNumber())
                    });
                }

                module.UpdateBasicModuleInfoFromGsdml(station.VendorId, deviceId, this.gsdmlManager, device.ImData.OrderID);
                device.Modules.Add(module);
            }

            // The device's serial number is its head module's.
            if (station.Slots.Count > 0)
                device.ImData.SerialNumber = device.IMRecord.SerialNumber = station.Slots[0].SerialNumber;

            return device;
        }
    }
}
