/*
 * Binding converter that shows a DateTime as month, day and 12-hour time with an AM/PM designator.
 * It has no ConvertBack.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace ELVILIX.Core.Converters
{
    public class DateTimeStringShortValueConverter : MvxValueConverter<DateTime, string>
    {
        readonly string format = "MM.dd hh:mm tt";
        

        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString(format);
        }
    }
}
