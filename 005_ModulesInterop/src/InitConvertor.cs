/*
 * Computes the bit widths of module I/O data items from their data type. GetDataTypeLength maps
 * each known type to a fixed width, or derives the width from the given length for fixed-length
 * and string types; it can return bytes instead of bits, and it throws on unknown types.
 * GetAllDataLength is an extension on a submodule list that sums these widths, in bits, over the
 * items returned by GetDigitalInputsWithoutQI and every output item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModulesInterop.Extensions;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Utilities;

namespace ModulesInterop
{
    /// <summary>
    /// Initialization convertor
    /// </summary>
    public static class InitConvertor
    {
        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="len">The length.</param>
        /// <param name="isLengthInBytes">if set to <c>true</c> [is length in bytes].</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Unknown data type (" + dataType + ")</exception>
        public static int GetDataTypeLength(ModuleParameterDataType dataType, int len, bool isLengthInBytes = false)
        {
            var length = 0;
            // Every branch yields a width in bits; the byte conversion happens only after the
            // switch.
            switch (dataType)
            {
                case ModuleParameterDataType.DTBits4:
                case ModuleParameterDataType.DTUint4:
                    length = 8;
                    break;
                case ModuleParameterDataType.DTBit10:
				case ModuleParameterDataType.DTUint10:
                    length = 16;
                    break;
                case ModuleParameterDataType.DTBits24:
				case ModuleParameterDataType.DTBits20:
                case ModuleParameterDataType.DTUint20:
                // DTOctetString counts as 32 bits here, although ChannelViewModelBase skips it and
                // DTOctetString5 when it sums lengths.
                case ModuleParameterDataType.DTOctetString:
                    length = 32;
                    break;
                case ModuleParameterDataType.DTOctetString5:
                    length = 40;
                    break;
                case ModuleParameterDataType.DTBits5:
                case ModuleParameterDataType.DTBits40:
                case ModuleParameterDataType.DTUint40:
                    length = 64;
                    break;
                // The caller's len is taken unchanged as a bit count, so len 12 gives 12 bits.
                case ModuleParameterDataType.DTFixedLength:
                    length = len;
                    break;
                // The I/O data of the device description carries these names; its strings give
                // their length in bytes.
                case ModuleParameterDataType.Integer8:
                case ModuleParameterDataType.Unsigned8:
                case ModuleParameterDataType.UNSIGNED8:
                    length = 8;
                    break;
                case ModuleParameterDataType.Integer16:
                case ModuleParameterDataType.INTEGER16:
                case ModuleParameterDataType.Integer16Signed:
                case ModuleParameterDataType.Unsigned16:
                case ModuleParameterDataType.UNSIGNED16:
                    length = 16;
                    break;
                case ModuleParameterDataType.Integer32:
                case ModuleParameterDataType.INTEGER32:
                case ModuleParameterDataType.Integer32Signed:
                case ModuleParameterDataType.Unsigned32:
                case ModuleParameterDataType.UNSIGNED32:
                case ModuleParameterDataType.Float32:
                case ModuleParameterDataType.FMessageTrailer4byte:
                    length = 32;
                    break;
                case ModuleParameterDataType.UNSIGNED40:
                    length = 40;
                    break;
                case ModuleParameterDataType.Integer64:
                case ModuleParameterDataType.INTEGER64:
                case ModuleParameterDataType.Unsigned64:
                case ModuleParameterDataType.UNSIGNED64:
                case ModuleParameterDataType.Float64:
                    length = 64;
                    break;
                // String types treat len as a byte count, so a VisibleString with len 10 gives 80
                // bits.
                case ModuleParameterDataType.OctetString:
                case ModuleParameterDataType.VisibleString:
                    length = len * ByteConverter.BitsInByte;
                    break;
                // Any type not listed ends here, so a caller summing lengths fails on the first
                // unrecognized item.
                default:
                    throw new ArgumentException("Unknown data type (" + dataType.ToString() + ")");
            }

            // Integer division truncates: DTUint10 gives 16 bits, or 2 bytes, while DTFixedLength
            // with len 12 gives only 1 byte.
            if (isLengthInBytes)
            {
                length = length / ByteConverter.BitsInByte;
            }

            return length;
        }

        /// <summary>
        /// Gets the length of all data.
        /// </summary>
        /// <param name="submodules">The submodules.</param>
        /// <returns></returns>
        public static int GetAllDataLength(this List<Submodule> submodules)
        {
            // Union drops items that compare equal, so an item equal to one already seen is
            // counted only once; input items come first, then outputs.
            var dataItems = submodules.SelectMany(p => p.GetDigitalInputsWithoutQI()).Union(
                                submodules.SelectMany(p => p.IoDataInfo.Output));
            var sum = 0;
            // Each item goes through GetDataTypeLength in bits, so a single unknown type aborts
            // the whole sum with an ArgumentException.
            foreach (var dataItem in dataItems)
            {
                sum += InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false);
            }
            return sum;
        }
    }
}
