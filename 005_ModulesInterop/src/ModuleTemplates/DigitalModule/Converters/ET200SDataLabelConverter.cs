/*
 * Maps an int row to a displayed channel number with the same even/odd rule as
 * ChannelIndexConverter.ConvertIndex for device 769, and returns an int rather than a string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Converters
{
    public class ET200SDataLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var row = value.HasSetValue() && value is int ? (int)value : 0;
            // Integer division gives rows 2 and 3 the numbers 5 and 2. A value that is not an int
            // becomes row 0 and shows 4.
            if (row % 2 == 0)
            {
                row = row / 2 + 4;
            }
            else
            {
                row = row / 2 + 1;
            }

            return row;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
