/*
 * Binding converter that turns a decimal into text with one decimal place at most.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace ELVILIX.Core.Converters
{
    public class DecimalDollarValueConverter : MvxValueConverter<decimal, string>
    {
        protected override string Convert(decimal value, Type targetType, object parameter, CultureInfo culture)
        {
            // Truncates toward zero instead of rounding: 12.37 gives "12.3" and -1.25 gives
            // "-1.2".
            return ((int)(value * 10) / 10.0).ToString();
        }
    }
}
