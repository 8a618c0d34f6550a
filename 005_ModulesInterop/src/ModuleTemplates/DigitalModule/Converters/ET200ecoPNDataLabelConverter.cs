/*
 * Shows an int row reduced by one, so row 1 is labelled 0.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Converters
{
    public class ET200ecoPNDataLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is unset or not an int becomes 0, so the label reads -1.
            var row = value.HasSetValue() && value is int ? (int)value : 0;
            return row - 1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
