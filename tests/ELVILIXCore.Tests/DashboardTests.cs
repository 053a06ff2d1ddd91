/*
 * The dashboard's job through the host: the Watch&Install progress by level and percent, the tiles'
 * messages by band with their level and uptime gates, the new-phone case and the "Support" e-mail of
 * the root installs tile, the detailed info link, and a data file without dashboard figures.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class DashboardTests
    {
        [Fact]
        public async Task Shows_progress_and_tile_messages_sends_support_and_opens_the_overview()
        {
            var app = await Started.App();
            var shown = await app.Run("tap BottomNavigationItems[1].OpenAction");
            Assert.Contains("AccountWandiAlpha = 1\n  AccountWandiVisible = true\n", shown);
            Assert.Contains("DashboardAccountWandiPercentDuplicate = 40\n", shown);
            Assert.Contains("[alert] Watch&Install: You have made 9 installs out of 20 available this month, this is not bad but you can still do better, since one install can earn you 15 points",
                await app.Run("tap InstallsClick"));
            Assert.Contains("[alert] Games: You have 16 installs made out of 20 available, you are among leaders", await app.Run("tap GamesClick"));

            await app.Run("tap DetailedInfoCommand");
            Assert.Equal("FragmentOverviewCommonViewModel", app.Host.TopPage.GetType().Name);

            await app.Run("open FragmentDashboardCommonViewModel", "tap InstallsClick", "press Support");
            Assert.Equal(Tuple.Create("support", "Installs low result on root phone", "My phone was working stably"), app.Host.Messages.SentEmails.Single());
        }

        [Theory]
        [InlineData(1, 40, "0.5", "true", 0)]
        [InlineData(2, 40, "1", "true", 40)]
        [InlineData(3, 0, "1", "false", 0)]
        public async Task Watch_and_install_progress_follows_level_and_percent(int level, int percent, string alpha, string visible, int shownPercent)
        {
            var app = await Started.App();
            await app.Run("tap BottomNavigationItems[1].OpenAction", "set Controller.UserLevelInt " + level, "set Controller.DashboardAccountWandiPercent " + percent);

            Assert.Contains("AccountWandiAlpha = " + alpha + "\n  AccountWandiVisible = " + visible + "\n", await app.Run("show"));
            Assert.Contains("DashboardAccountWandiPercentDuplicate = " + shownPercent + "\n", await app.Run("show"));
        }

        [Theory]
        [InlineData("GamesClick", "DashboardGamesPercent", 24, "the more games you have installed")]
        [InlineData("GamesClick", "DashboardGamesPercent", 25, "this is not bad but you can still do better")]
        [InlineData("GamesClick", "DashboardGamesPercent", 94, "you are among leaders")]
        [InlineData("GamesClick", "DashboardGamesPercent", 95, "You have reached the top")]
        [InlineData("OffersClick", "DashboardOffersPercent", 99, "you are among leaders")]
        [InlineData("OffersClick", "DashboardOffersPercent", 100, "this is a super result")]
        [InlineData("ReferralsClick", "DashboardReferralsPercent", 74, "this is 74% of what it could be, we know")]
        [InlineData("ReferralsClick", "DashboardReferralsPercent", 75, "this is 75% of what it could be, you are among leaders")]
        [InlineData("InstallsClick", "DashboardInstallsPercent", 24, "you ignore an important source of earnings")]
        [InlineData("InstallsClick", "DashboardInstallsPercent", 49, "this is not bad but you can still do better")]
        [InlineData("InstallsClick", "DashboardInstallsPercent", 50, "we know that you could perform better")]
        [InlineData("InstallsClick", "DashboardInstallsPercent", 100, "this is the super result")]
        public async Task Tile_message_follows_the_percent_band(string tile, string percentName, int percent, string text)
        {
            var app = await Started.App();
            await app.Run("tap BottomNavigationItems[1].OpenAction", "set Controller." + percentName + " " + percent);

            Assert.Contains(text, await app.Run("tap " + tile));
        }

        [Theory]
        [InlineData("InstallsClick", 1, 72, "Watch&Install is available only to users on Level 2 and higher.")]
        [InlineData("InstallsClick", 2, 49, "Currently you've done:49 hours")]
        [InlineData("InstallsClick", 2, 50, "since one install can earn you 12 points")]
        [InlineData("AccountWandiClick", 1, 10, "Watch&Install is available only to users on Level 2 and higher.")]
        [InlineData("AccountWandiClick", 2, 50, "Approximate number of video ads to watch")]
        public async Task Watch_and_install_texts_pass_the_level_gate_then_the_uptime_gate(string tile, int level, int uptime, string text)
        {
            var app = await Started.App();
            await app.Run("tap BottomNavigationItems[1].OpenAction", "set Controller.UserLevelInt " + level, "set Controller.UptimeLevel3 " + uptime);

            Assert.Contains(text, await app.Run("tap " + tile));
        }

        [Theory]
        [InlineData(3, 10, "So far we have little information available.", false)]
        [InlineData(8, 10, "According to our statistics this is a low result", true)]
        [InlineData(-1, 10, "According to our statistics this is a low result", true)]
        [InlineData(3, 25, "this is not bad but you can still do better", true)]
        public async Task A_new_phone_gets_no_low_result_support_offer(int daysAgo, int percent, string text, bool support)
        {
            var app = await Started.App();
            var created = daysAgo < 0 ? DateTime.MinValue : DateTime.UtcNow.AddDays(-daysAgo);
            await app.Run("open FragmentDashboardCommonViewModel", "set Controller.DashboardInstallsPercent " + percent,
                "set Controller.PhoneDateCreated " + created.ToString("yyyy-MM-ddTHH:mm:ss"));

            var alert = await app.Run("tap InstallsClick");
            Assert.Contains(text, alert);
            Assert.Equal(support, alert.Contains("[2] Support"));
        }

        [Fact]
        public async Task Without_dashboard_data_the_progress_is_hidden_and_tiles_show_the_lowest_band()
        {
            var app = await Started.App("{}");
            var shown = await app.Run("tap BottomNavigationItems[1].OpenAction");

            Assert.Contains("AccountWandiAlpha = 0.5\n  AccountWandiVisible = false\n", shown);
            Assert.Contains("[alert] Games: You have 0 installs made out of 0 available, the number of games", await app.Run("tap GamesClick"));
        }
    }
}
