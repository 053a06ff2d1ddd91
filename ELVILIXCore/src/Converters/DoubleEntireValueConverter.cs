/*
 * Binding converter that shows a double rounded to a whole number with no decimals, so 2.6 shows
 * as "3".
 */
using System;
using System.Globalization;
using MvvmCross.Converters;


namespace ELVILIX.Core.Converters
{
    public class DoubleEntireValueConverter : MvxValueConverter<double, string>
    {
        protected override string Convert(double value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString("F0");
        }
    }
}
