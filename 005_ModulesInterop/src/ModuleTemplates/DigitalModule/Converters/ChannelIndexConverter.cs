/*
 * Turns a row index and a device ID into the channel number shown in the UI, and returns it as a
 * string for a multi-binding. For device 769, even rows map to row/2+4 and odd rows map to
 * row/2+1. Every other device gets row minus one. The three-argument overload applies this mapping
 * only when the device ID is neither 1549 nor 1551 and the category is outside the excluded set;
 * otherwise it returns the index unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Converters
{
    public class ChannelIndexConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] is the row and values[1] is the device ID. Anything that is not an int, or
            // that fails HasSetValue, becomes 0.
            int row = values[0].HasSetValue() && values[0] is int ? (int)values[0] : 0;

            int deviceId = values[1].HasSetValue() && values[1] is int ? (int)values[1] : 0;

            row = ConvertIndex(row, deviceId);

            return row.ToString();

        }

        public static int ConvertIndex(int index, int deviceId)
        {
            int modifiedIndex;
            // Integer division gives rows 0,1,2,3,4,5 the numbers 4,1,5,2,6,3.
            if (769 == deviceId)
            {
                modifiedIndex = index;
                if (modifiedIndex % 2 == 0)
                {
                    modifiedIndex = modifiedIndex / 2 + 4;
                }
                else
                {
                    modifiedIndex = modifiedIndex / 2 + 1;
                }
            }
            else
            {
                // For example, row 1 becomes 0.
                modifiedIndex = index - 1;
            }

            return modifiedIndex;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            // One-way only, so edits from the target are never pushed back.
            return null;
        }

        public static int ConvertIndex(int dataIndex, int deviceId, IoCheckerModuleCategory category)
        {
            int index = dataIndex;
            // For example, device 1549 or an Analog category returns dataIndex as is, with no
            // mapping.
            if (1549 != deviceId && 1551 != deviceId && ((IoCheckerModuleCategory.IOLinkMaster != category && IoCheckerModuleCategory.FDigital != category) && IoCheckerModuleCategory.FPower != category && IoCheckerModuleCategory.FlowMeasurement != category && IoCheckerModuleCategory.Mixed != category && IoCheckerModuleCategory.Analog != category))
                index = ChannelIndexConverter.ConvertIndex(dataIndex, deviceId);
            return index;
        }
    }
}
