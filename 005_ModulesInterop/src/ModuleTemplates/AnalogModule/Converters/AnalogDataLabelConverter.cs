/*
 * Builds the label text for an analog data row from two binding values, a channel index and a
 * module id; a value that fails HasSetValue or isn't an int counts as 0.
 */
using Sisl.Common.Extensions;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ModulesInterop.ModuleTemplates.AnalogModule.Converters
{
    public class AnalogDataLabelConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            int index = values[0].HasSetValue() && values[0] is int ? (int)values[0] : 0;
            int moduleId = values[1].HasSetValue() && values[1] is int ? (int)values[1] : 0;
            // Index 3 shows as "2" for any other id, and as "3" for these three ids.
            if (769 != moduleId && 4099 != moduleId && 4098 != moduleId)
            {
                index -= 1;
            }
            return index.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
