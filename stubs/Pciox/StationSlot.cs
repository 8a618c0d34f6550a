// Part of the stand-in of the I/O controller helper process: one slot of the station file.
using System.Collections.Generic;

namespace Pciox
{
    public class StationSlot
    {
        public int Number { get; set; }

        /// <summary>
        /// Hex ident as the GSDML file writes it, e.g. "0x00000101".
        /// </summary>
        public string ModuleIdentNumber { get; set; }

        public string SubmoduleIdentNumber { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// The input bytes the station sends for this slot's submodule, in wire order.
        /// </summary>
        public byte[] Inputs { get; set; }

        /// <summary>
        /// The submodules plugged into the slot's further subslots.
        /// </summary>
        public List<StationSubslot> Subslots { get; } = new List<StationSubslot>();
    }
}
