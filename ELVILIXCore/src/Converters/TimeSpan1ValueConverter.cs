/*
 * Binding converter that shows a duration as whole hours and minutes.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace ELVILIX.Core.Converters
{
    public class TimeSpan1ValueConverter : MvxValueConverter<TimeSpan, string>
    {
        protected override string Convert(TimeSpan value, Type targetType, object parameter, CultureInfo culture)
        {
            // Hours are total and truncated, not capped at a day: 1 day 2:05 gives "26h 5m".
            return (((int)value.TotalHours).ToString() + "h " + value.Minutes.ToString() + "m");
        }
    }
}
