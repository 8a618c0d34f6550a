/*
 * Separates a submodule's input data items into process values and status (QI) items. A submodule
 * counts as carrying status data when its Id contains "QI" or any input's TextId contains "QI" or
 * "Value Status"; otherwise the two WithoutQI methods return a copy of all inputs and
 * GetAnalogInputsQIBits returns an empty list.
 */
using Dorroro.Domain;
using Dorroro.Gsdml;
using System.Collections.Generic;
using System.Linq;

namespace ModulesInterop.Extensions
{
    public static class SubmoduleExtensions
    {
        public static List<DataItem> GetDigitalInputsWithoutQI(this Submodule submodule)
        {
            var resultInputs = new List<DataItem>();

            if (submodule.Id.Contains("QI") || 
                submodule.IoDataInfo.Input.Any(p => p.ContainsStatusBits()))
            {
                //calculate QI bits
                var outputLength = 0;
                foreach (var item in submodule.IoDataInfo.Output)
                {
                    outputLength += InitConvertor.GetDataTypeLength(item.DataType, item.Length, false);
                }

                var inputLength = 0;
                foreach (var item in submodule.IoDataInfo.Input.ToList())
                {
                    inputLength += InitConvertor.GetDataTypeLength(item.DataType, item.Length, false);
                }

                //calculate number of QI bits (every second bit, which is a new submodule because IO-Link submodules dont have qi settings)
                var numberOfQIBits = (inputLength - outputLength) / 2;

                var currentIndex = 0;
                foreach (var item in submodule.IoDataInfo.Input.ToList())
                {
                    // An item is kept when its starting offset, the summed lengths of the items
                    // before it, is below numberOfQIBits; in the example the item at offset 0 is
                    // kept and the one at offset 8 is not.
                    if (currentIndex < numberOfQIBits)
                    {
                        resultInputs.Add(item);
                    }
                    currentIndex += InitConvertor.GetDataTypeLength(item.DataType, item.Length, false); ;
                }
            }
            else
            {
                resultInputs = submodule.IoDataInfo.Input.ToList();
            }

            return resultInputs;
        }

        public static List<DataItem> GetAnalogInputsWithoutQI(this Submodule submodule)
        {
            var resultInputs = new List<DataItem>();

            if (submodule.Id.Contains("QI") ||
                submodule.IoDataInfo.Input.Any(p => p.ContainsStatusBits()))
            {
                foreach (var item in submodule.IoDataInfo.Input.ToList())
                {
                    // Unsigned16 items are dropped here even without a status name, and
                    // GetAnalogInputsQIBits only takes Unsigned16 items that have one, so an
                    // Unsigned16 item without a status name is in neither list.
                    if (item.DataType != ModuleParameterDataType.Unsigned16 && !item.ContainsStatusBits())
                    {
                        resultInputs.Add(item);
                    }
                }
            }
            else
            {
                resultInputs = submodule.IoDataInfo.Input.ToList();
            }

            return resultInputs;
        }

        public static List<DataItem> GetAnalogInputsQIBits(this Submodule submodule)
        {
            var resultInputs = new List<DataItem>();

            if (submodule.Id.Contains("QI") ||
                submodule.IoDataInfo.Input.Any(p => p.ContainsStatusBits()))
            {
                foreach (var item in submodule.IoDataInfo.Input.ToList())
                {
                    if (item.DataType == ModuleParameterDataType.Unsigned16 && item.ContainsStatusBits())
                    {
                        resultInputs.Add(item);
                    }
                }
            }

            return resultInputs;
        }

        private static bool ContainsStatusBits(this DataItem dataItem)
        {
            // A null TextId counts as no status; the match is an ordinal, case-sensitive substring
            // test.
            return dataItem.TextId != null && (dataItem.TextId.Contains("QI") || dataItem.TextId.Contains("Value Status"));
        }
    }
}
