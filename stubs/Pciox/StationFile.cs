// Part of the stand-in of the I/O controller helper process: reads the station file of
// stubs/station, a plain format of our own. Lines: "device <vendor ID> <device ID> <name>",
// "slot <number> <module ident> <submodule ident> <serial number> [<input bytes, hex>]" (subslot 1),
// "subslot <slot> <subslot> <submodule ident> [<input bytes, hex>]" (a submodule plugged into a
// further subslot of a slot above) and "record <slot> <subslot> <index> <bytes, hex>" (a record the
// module holds); '#' starts a comment.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Pciox
{
    public class StationFile
    {
        public string VendorId { get; private set; }

        public int DeviceId { get; private set; }

        public string Name { get; private set; }

        public List<StationSlot> Slots { get; } = new List<StationSlot>();

        /// <summary>
        /// The records the modules hold, by slot, subslot and index.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, byte[]> Records { get; } = new Dictionary<Tuple<int, int, int>, byte[]>();

        public static StationFile Read(string path)
        {
            var station = new StationFile();
            var lineNumber = 0;
            foreach (var line in File.ReadAllLines(path))
            {
                lineNumber++;
                var fields = line.Split(new[] { '#' }, 2)[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;

                if (fields[0] == "device" && fields.Length == 4)
                {
                    station.VendorId = fields[1];
                    station.DeviceId = ParseNumber(fields[2], path, lineNumber);
                    station.Name = fields[3];
                }
                else if (fields[0] == "slot" && (fields.Length == 5 || fields.Length == 6))
                {
                    station.Slots.Add(new StationSlot
                    {
                        Number = ParseNumber(fields[1], path, lineNumber),
                        ModuleIdentNumber = fields[2],
                        SubmoduleIdentNumber = fields[3],
                        SerialNumber = fields[4],
                        Inputs = fields.Length == 6 ? ParseHex(fields[5], path, lineNumber) : new byte[0]
                    });
                }
                else if (fields[0] == "subslot" && (fields.Length == 4 || fields.Length == 5))
                {
                    var slotNumber = ParseNumber(fields[1], path, lineNumber);
                    var slot = station.Slots.FirstOrDefault(p => p.Number == slotNumber)
                        ?? throw new FormatException($"{path}:{lineNumber}: no slot {slotNumber} above.");
                    slot.Subslots.Add(new StationSubslot
                    {
                        Number = ParseNumber(fields[2], path, lineNumber),
                        SubmoduleIdentNumber = fields[3],
                        Inputs = fields.Length == 5 ? ParseHex(fields[4], path, lineNumber) : new byte[0]
                    });
                }
                else if (fields[0] == "record" && fields.Length == 5)
                {
                    station.Records[Tuple.Create(ParseNumber(fields[1], path, lineNumber), ParseNumber(fields[2], path, lineNumber),
                        ParseNumber(fields[3], path, lineNumber))] = ParseHex(fields[4], path, lineNumber);
                }
                else
                {
                    throw new FormatException($"{path}:{lineNumber}: expected a device, slot, subslot or record line.");
                }
            }

            if (station.Name == null)
                throw new FormatException($"{path}: no device line.");

            return station;
        }

        /// <summary>
        /// Reads a decimal number or, with a 0x prefix, a hex number.
        /// </summary>
        private static int ParseNumber(string text, string path, int lineNumber)
        {
            var isHex = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            if (int.TryParse(isHex ? text.Substring(2) : text, isHex ? NumberStyles.HexNumber : NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
                return number;

            throw new FormatException($"{path}:{lineNumber}: '{text}' is no number.");
        }

        private static byte[] ParseHex(string text, string path, int lineNumber)
        {
            if (text.Length % 2 != 0 || !text.All(Uri.IsHexDigit))
                throw new FormatException($"{path}:{lineNumber}: '{text}' is no hex byte string.");

            return Enumerable.Range(0, text.Length / 2)
                .Select(i => byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture))
                .ToArray();
        }
    }
}
