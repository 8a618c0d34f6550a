using System.Collections.Generic;

namespace Dorroro.Utilities
{
    /// <summary>
    /// Modules and devices that the I/O check treats in a special way, by module ident number or
    /// device ID. The lists are data: they hold the modules and devices of the stations the program
    /// is used with and start empty.
    /// </summary>
    public static class ExtraTreatment
    {
        /// <summary>
        /// Module ident numbers of IO-Link master modules.
        /// </summary>
        public static List<uint> IoLinkMasterModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of modules whose channels are each set to input or output by a parameter (DIO).
        /// </summary>
        public static List<uint> DioModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of DIO modules whose second half are fixed outputs (four outputs follow the parameterized channels).
        /// </summary>
        public static List<uint> HalfDioModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of ET 200pro modules with four DIO channels.
        /// </summary>
        public static List<uint> Et200pro4DIOModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of ET 200pro modules with four DIO and four output channels.
        /// </summary>
        public static List<uint> Et200pro4DIO4DOModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of modules whose channels are shown in the order of their data, not byte-reversed.
        /// </summary>
        public static List<uint> OrderedModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of narrow ET 200eco modules (all others of the family are wide).
        /// </summary>
        public static List<uint> Et200ecoNarrowModules { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of ET 200AL modules that only send.
        /// </summary>
        public static List<uint> Et200AlSendModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of modules the I/O check does not support.
        /// </summary>
        public static List<uint> UnsupportedModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Module ident numbers of power modules.
        /// </summary>
        public static List<uint> PowerModuleIdentNumbers { get; } = new List<uint>();

        /// <summary>
        /// Device IDs of devices whose channels are numbered by index instead of byte and bit.
        /// </summary>
        public static List<int> ET200IndexedChannelDevices { get; } = new List<int>();

        /// <summary>
        /// Device IDs of devices whose channels are shown in reversed byte order.
        /// </summary>
        public static List<int> ET200ReorderDevices { get; } = new List<int>();

        /// <summary>
        /// Number of bits of each ET 200S module, by order number.
        /// </summary>
        public static Dictionary<string, int> Et200SBitDataItems { get; } = new Dictionary<string, int>();

        /// <summary>
        /// Number of bits of the ET 200S module with the order number; 0 for a module not listed.
        /// </summary>
        public static int GetEt200SBitDataItems(string orderNumber)
        {
            int bits;
            return orderNumber != null && Et200SBitDataItems.TryGetValue(orderNumber.Trim(), out bits) ? bits : 0;
        }
    }
}
