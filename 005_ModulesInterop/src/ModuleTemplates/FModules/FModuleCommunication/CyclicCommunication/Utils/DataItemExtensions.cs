/*
 * Turns a data item's Value into raw bytes according to its DataType. Each upper-case and
 * mixed-case pair of type names maps to the same conversion. Multi-byte values go through
 * BitConverter, so the byte order follows the host. FInputTrailer reverses the result to read the
 * last byte.
 */
using Dorroro.Gsdml;
using System;
using System.Linq;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public static class DataItemExtensions
    {
        public static byte[] GetBytes(this DataItem dataItem)
        {
            byte[] bytes = null;
            switch (dataItem.DataType)
            {
                case ModuleParameterDataType.UNSIGNED8:
                case ModuleParameterDataType.Unsigned8:
                    // A byte[] value is returned as the same array, whatever its length. Otherwise
                    // Convert.ToByte throws above 255, and a null value gives a single zero byte.
                    if (dataItem.Value is byte[])
                        bytes = dataItem.Value as byte[];
                    else
                        bytes = new[] { Convert.ToByte(dataItem.Value) };
                    break;

                case ModuleParameterDataType.UNSIGNED16:
                case ModuleParameterDataType.Unsigned16:
                    // Example on little-endian: 0x1234 gives 34 12. A value out of range for the
                    // type makes the Convert call throw an OverflowException.
                    bytes = BitConverter.GetBytes(Convert.ToUInt16(dataItem.Value));
                    break;

                case ModuleParameterDataType.INTEGER16:
                case ModuleParameterDataType.Integer16:
                    bytes = BitConverter.GetBytes(Convert.ToInt16(dataItem.Value));
                    break;

                case ModuleParameterDataType.UNSIGNED32:
                case ModuleParameterDataType.Unsigned32:
                    bytes = BitConverter.GetBytes(Convert.ToUInt32(dataItem.Value));
                    break;

                case ModuleParameterDataType.INTEGER32:
                case ModuleParameterDataType.Integer32:
                    bytes = BitConverter.GetBytes(Convert.ToInt32(dataItem.Value));
                    break;

                case ModuleParameterDataType.UNSIGNED40:
                    // Takes the five low-order bytes of the eight host-order bytes. Example on little-endian:
                    // 0x0102030405060708 gives 08 07 06 05 04 03 02 01, and the result is 08 07 06
                    // 05 04.
                    bytes = BitConverter.GetBytes(Convert.ToUInt64(dataItem.Value)).Skip(BitConverter.IsLittleEndian ? 0 : 3).Take(5).ToArray();
                    break;

                case ModuleParameterDataType.UNSIGNED64:
                case ModuleParameterDataType.Unsigned64:
                    bytes = BitConverter.GetBytes(Convert.ToUInt64(dataItem.Value));
                    break;

                case ModuleParameterDataType.INTEGER64:
                case ModuleParameterDataType.Integer64:
                    bytes = BitConverter.GetBytes(Convert.ToInt64(dataItem.Value));
                    break;

                case ModuleParameterDataType.OCTETSTRING10:
                case ModuleParameterDataType.OctetString:
                    // A value that is not a byte[], null included, gives a single zero byte
                    // instead of an exception.
                    bytes = dataItem.Value is byte[] ?
                        (byte[])dataItem.Value
                        : new byte[1];
                    break;

                // Any type not listed throws, so a new DataType needs a case here before GetBytes
                // can be used on it.
                default:
                    throw new ArgumentException("Unknown data type (" + dataItem.DataType + ")");
            }
            return bytes;
        }
    }
}
