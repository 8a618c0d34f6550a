/*
 * Shows an int row as a letter, computed as character code 96 + row, so 1 gives 'a' and 2 gives
 * 'b'.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Converters
{
    public class DigitalDataLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is unset or not an int becomes 0, which gives the character just before
            // 'a'.
            int row = value.HasSetValue() && value is int ? (int)value : 0;
            // Convert.ToChar throws on a negative code, so a row below -96 fails.
            return System.Convert.ToChar(96 + row);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
