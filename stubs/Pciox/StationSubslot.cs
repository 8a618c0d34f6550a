// Part of the stand-in of the I/O controller helper process: a submodule that the station file
// plugs into a further subslot of a slot.
namespace Pciox
{
    public class StationSubslot
    {
        public int Number { get; set; }

        /// <summary>
        /// Hex ident as the GSDML file writes it, e.g. "0x00000061".
        /// </summary>
        public string SubmoduleIdentNumber { get; set; }

        /// <summary>
        /// The input bytes the station sends for this submodule, in wire order.
        /// </summary>
        public byte[] Inputs { get; set; }
    }
}
