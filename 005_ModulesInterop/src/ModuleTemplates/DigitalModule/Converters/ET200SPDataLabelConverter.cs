/*
 * Builds a channel's label number from its view model: the DataIndex, reduced by one when
 * ConvertChannelIndex is set.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Converters
{
    public class ET200SPDataLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, or one that is not an IChannelViewModel, returns 0 at once.
            var channelViewModel = value.HasSetValue() && value is IChannelViewModel ? (IChannelViewModel)value : null;
            int result = 0;
            if (channelViewModel == null)
            {
                return result;
            }

            result = channelViewModel.DataIndex;
            // For example, DataIndex 3 shows 2 when the flag is set and 3 when it is clear.
            if (channelViewModel.ConvertChannelIndex)
            {
                result--;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
