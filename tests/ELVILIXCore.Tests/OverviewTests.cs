/*
 * The overview's job through the host: the top four categories of yesterday, the week and the month
 * with their progress and chart, the period switch, and the page following the controller's data;
 * then the rules under it: the week is the last seven days by date, equal earnings, the root
 * installs label, and empty data.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class OverviewTests
    {
        /// <summary>
        /// The shown top list as "name earnings/progress", e.g. "Games 1190/100".
        /// </summary>
        static async Task<string> Top(Started app)
        {
            var shown = await app.Run("show TopEarningsBindable");
            return string.Join(", ", Regex.Matches(shown, "Name=\"([^\"]+)\".*?(?:Earnings=(\\d+))?(?:, Progress=([\\d.]+))?\\n")
                .Select(m => m.Groups[1].Value + " " + (m.Groups[2].Success ? m.Groups[2].Value : "0") + "/" + (m.Groups[3].Success ? m.Groups[3].Value : "0")));
        }

        static string Day(int day, int games, int sites, int installs, int offers, int bonuses)
            => "{\"date\":\"2026-12-" + day.ToString("00") + "T00:00:00\",\"gamespts\":" + games + ",\"sitespts\":" + sites + ",\"installspts\":" + installs
                + ",\"offerspts\":" + offers + ",\"bonusespts\":" + bonuses + "}";

        [Fact]
        public async Task Shows_the_top_four_of_each_period_and_follows_the_data()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation", "tap Items[9].OpenAction");
            Assert.Equal("Games 1190/100, Watch&Install 300/10.10101, Surfing 265/6.5656567, Offers 200/0", await Top(app));
            Assert.Contains("<chart: 4 lines [40 10 35 30 20 15 50] [20 45 50 30 55 40 25] [30 60 15 45 30 75 45] [200 170 130 160 180 140 210]>",
                await app.Run("show ChartsModelBindable"));

            Assert.Contains("page.TopLabelBindable = \"Yesterday\"", await app.Run("tap SelectDayCommand"));
            Assert.Equal("Games 210/100, Offers 50/11.111112, Watch&Install 45/8.333334, Bonuses 30/0", await Top(app));
            Assert.Contains("page.TopLabelBindable = \"Month\"", await app.Run("tap SelectMonthCommand"));
            Assert.Equal("Games 1550/100, Surfing 400/10.5058365, Watch&Install 375/8.560311, Offers 265/0", await Top(app));

            Assert.Contains("page.TopLabelBindable = \"Week\"", await app.Run("set Controller.OverviewDataDay [" + Day(11, 5, 9, 1, 0, 3) + "]"));
            await app.Run("tap SelectDayCommand");
            Assert.Equal("Surfing 9/100, Games 5/50, Bonuses 3/25, Watch&Install 1/0", await Top(app));
            Assert.Contains("<chart: 4 lines [1] [3] [5] [9]>", await app.Run("show ChartsModelBindable"));
        }

        [Fact]
        public async Task Week_is_the_last_seven_days_by_date_and_equal_earnings_get_equal_bars()
        {
            var days = Enumerable.Range(2, 7).Reverse().Select(d => Day(d, 10, 10, 10, 10, 1)).Append(Day(1, 1000, 0, 0, 0, 0));
            var app = await Started.App("{\"IsRoot\":true,\"OverviewData\":[" + string.Join(",", days) + "]}");
            await app.Run("open FragmentOverviewCommonViewModel");

            Assert.Equal("Games 70/20, Surfing 70/20, Installs 70/20, Offers 70/20", await Top(app));
            await app.Run("tap SelectMonthCommand");
            Assert.Equal("Games 1070/100, Surfing 70/0, Installs 70/0, Offers 70/0", await Top(app));
            Assert.Contains("[1000 10 10 10 10 10 10 10]>", await app.Run("show ChartsModelBindable"));
        }

        [Fact]
        public async Task Empty_data_shows_nothing_until_days_arrive()
        {
            var app = await Started.App("{}");
            await app.Run("open FragmentOverviewCommonViewModel", "set Controller.OverviewDataDay [" + Day(3, 1, 2, 3, 4, 5) + "]");
            Assert.Contains("TopEarningsBindable = null", await app.Run("show"));

            await app.Run("set Controller.OverviewData [" + Day(3, 1, 2, 3, 4, 5) + "]");
            Assert.Equal("Bonuses 5/100, Offers 4/66.66667, Watch&Install 3/33.333336, Surfing 2/0", await Top(app));
            Assert.Contains("ChartsModelBindable = <chart: 4 lines [2] [3] [4] [5]>", await app.Run("show"));
        }
    }
}
