/*
 * The earnings calendar page through the host: it puts its four days, 27 to 30 days ahead, on the
 * controller whatever the data held, and shows the items of the day the view picks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.Common;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class CalendarTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("{}")]
        [InlineData("{\"CalendarEarningsList\": null}")]
        public async Task Shows_its_four_days_and_the_picked_days_items(string json)
        {
            var app = await Started.App(json);
            await app.Run("open FragmentCalendarCommonViewModel",
                "set SelectedDayEarnings Controller.CalendarEarningsList[2].Earnings");

            var page = Assert.IsType<FragmentCalendarCommonViewModel>(app.Host.TopPage);
            var days = page.Controller.CalendarEarningsList;
            Assert.Equal(new[] { 27, 28, 29, 30 }, days.Select(d => (int)(d.Date.Date - DateTime.Now.Date).TotalDays));
            Assert.Equal(new[] { 3, 1, 2, 3 }, days.Select(d => d.Earnings.Count));
            Assert.Equal(new[] { "Watch&Install", "Bonus24" }, page.SelectedDayEarnings.Select(e => e.Name));
        }
    }
}
