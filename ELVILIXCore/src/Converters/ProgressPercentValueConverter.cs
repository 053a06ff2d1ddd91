/*
 * Binding converter between an int percentage and text with a trailing percent sign, such as 42
 * and "42%".
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace ELVILIX.Core.Converters
{
    public class ProgressPercentValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString() + "%";
        }


        protected override int ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // TrimEnd removes every trailing percent sign, so "42%%" also parses as 42.
                return int.Parse(value.TrimEnd('%'));
            }
            catch { }

            // Null, empty or non-numeric text falls back to 0.
            return 0;
        }
    }
}
