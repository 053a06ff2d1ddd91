/*
 * The history page through the host: the notice that the server counts in UTC, which tells by how
 * many whole hours UTC is ahead of or behind the phone's clock, and is hidden in a UTC zone. The
 * phone's zone is set for the test (TZ) and put back after it.
 */
using System;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.NoRoot;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class HistoryTests
    {
        [Theory]
        [InlineData("Etc/UTC", null)]
        [InlineData("Etc/GMT-1", "behind than the time of your device for 1 hour,")]
        [InlineData("Etc/GMT+5", "ahead than the time of your device for 5 hours,")]
        [InlineData("Asia/Kolkata", "behind than the time of your device for 5 hours,")]
        public async Task Tells_the_phones_difference_from_UTC(string zone, string notice)
        {
            var before = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
            try
            {
                var app = await Started.App();
                await app.Run("tap LeftNavigation", "tap Items[4].OpenAction");

                var page = Assert.IsType<FragmentHistoryNoRootViewModel>(app.Host.TopPage);
                Assert.Equal(notice != null, page.TimeInfoUTC_Visibility);
                if (notice == null)
                    Assert.Equal("", page.TimeInfoUTC);
                else
                    Assert.Contains(notice, page.TimeInfoUTC);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", before);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
