/*
 * Binding converter that shows a date as month and day, such as 03.25, and parses that form back.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace ELVILIX.Core.Converters
{
    public class DateStringShortValueConverter : MvxValueConverter<DateTime, string>
    {
        readonly string format = "MM.dd";


        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            // The year and time are dropped, so a round trip cannot recover them.
            return value.ToString(format);
        }


        protected override DateTime ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                return DateTime.ParseExact(value, format, CultureInfo.InvariantCulture);
            }
            catch { }

            // Any text that does not match MM.dd, null included, throws inside ParseExact and ends
            // here as DateTime.MinValue.
            return DateTime.MinValue;
        }
    }
}
