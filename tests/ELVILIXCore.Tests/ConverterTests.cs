/*
 * The core's six value converters, in both directions where they have two, under the invariant
 * culture.
 */
using System;
using System.Globalization;
using ELVILIX.Core.Converters;
using MvvmCross.Converters;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class ConverterTests
    {
        public static TheoryData<IMvxValueConverter, object, string> Conversions => new TheoryData<IMvxValueConverter, object, string>
        {
            { new DateStringShortValueConverter(), new DateTime(2026, 3, 25, 14, 5, 0), "03.25" },
            { new DateTimeStringShortValueConverter(), new DateTime(2026, 3, 25, 14, 5, 0), "03.25 02:05 PM" },
            { new DecimalDollarValueConverter(), 12.37m, "12.3" },
            { new DoubleEntireValueConverter(), 2.6, "3" },
            { new ProgressPercentValueConverter(), 42, "42%" },
            { new TimeSpan1ValueConverter(), new TimeSpan(1, 2, 5, 0), "26h 5m" },
        };

        [Theory]
        [MemberData(nameof(Conversions))]
        public void Convert_gives_the_text(IMvxValueConverter converter, object value, string text)
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal(text, converter.Convert(value, typeof(string), null, CultureInfo.InvariantCulture));
        }

        public static TheoryData<IMvxValueConverter, string, object> ConversionsBack => new TheoryData<IMvxValueConverter, string, object>
        {
            { new DateStringShortValueConverter(), "03.25", new DateTime(DateTime.Now.Year, 3, 25) },
            { new DateStringShortValueConverter(), "25/03", DateTime.MinValue },
            { new ProgressPercentValueConverter(), "42%", 42 },
            { new ProgressPercentValueConverter(), "abc", 0 },
        };

        [Theory]
        [MemberData(nameof(ConversionsBack))]
        public void ConvertBack_reads_the_text_or_falls_back(IMvxValueConverter converter, string text, object value)
        {
            Assert.Equal(value, converter.ConvertBack(text, value.GetType(), null, CultureInfo.InvariantCulture));
        }
    }
}
