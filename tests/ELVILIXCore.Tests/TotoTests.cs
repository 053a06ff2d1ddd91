/*
 * The TOTO pages through the host: league rows with their highest earning, league buttons and
 * the history button; the history's league filter and a row's details; empty or missing data.
 */
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.Models.TOTO;
using ELVILIX.Core.ViewModels.Common;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class TotoTests
    {
        [Fact]
        public async Task Toto_lists_each_league_with_its_highest_earning_and_opens_league_and_history()
        {
            var app = await Started.App();
            await app.Run("open FragmentTotoCommonViewModel");
            var page = (FragmentTotoCommonViewModel)app.Host.TopPage;

            Assert.Equal(new[] { "NBA 25", "MLB 12", "NHL 15", "EnglandPremierLeague 40" }, page.LeagueEarnItems.Select(r => r.LegueName + " " + r.LegueMaxEarn));
            Assert.Equal(page.LeagueEarnItems.Select(r => r.LegueName), page.LeagueButtons.Select(b => b.RowButtonText));
            await app.Run("tap LeagueButtons[1].RowButtonCommand");
            Assert.Equal(LeagueType.MLB, ((FragmentTotoLeagueCommonViewModel)app.Host.TopPage).League);
            await app.Run("back", "tap RowButtonCommand");
            Assert.Equal(3, ((FragmentTotoHistoryCommonViewModel)app.Host.TopPage).HistoryItems.Count);
        }

        [Fact]
        public async Task History_row_shows_its_matches_results_and_prize()
        {
            var app = await Started.App();
            await app.Run("open FragmentTotoHistoryCommonViewModel NBA", "tap HistoryItems[0].ViewCommand");
            var page = (FragmentTotoHistoryCommonViewModel)app.Host.TopPage;

            Assert.True(page.IsViewMatches && page.IsViewResults);
            Assert.Same(page.HistoryItems[0].MatchesItems, page.MatchesItems);
            Assert.Same(page.HistoryItems[0].ResultsItems, page.ResultsItems);
            Assert.Equal((3, 25), (page.PredictionCorrectResultsCount, page.PredictionPrize));
        }

        [Theory]
        [InlineData("All", 3)]
        [InlineData("NBA", 2)]
        [InlineData("MLB", 0)]
        public async Task History_keeps_the_rows_of_the_chosen_league(string league, int rows)
        {
            var app = await Started.App();
            await app.Run("open FragmentTotoHistoryCommonViewModel " + league);
            var page = (FragmentTotoHistoryCommonViewModel)app.Host.TopPage;

            Assert.Equal(rows, page.HistoryItems.Count);
            Assert.All(page.HistoryItems, r => Assert.True(league == "All" || r.League.ToString() == league));
        }

        [Theory]
        [InlineData("{}")]
        [InlineData("{\"TOTO\": {\"LeaguesEarnItems\": [], \"HistoryItems\": null}}")]
        public async Task Empty_or_missing_toto_data_gives_empty_pages(string json)
        {
            var app = await Started.App(json);
            await app.Run("open FragmentTotoCommonViewModel");
            var toto = (FragmentTotoCommonViewModel)app.Host.TopPage;
            await app.Run("tap RowButtonCommand");
            var history = (FragmentTotoHistoryCommonViewModel)app.Host.TopPage;

            Assert.Empty(toto.LeagueEarnItems);
            Assert.Empty(toto.LeagueButtons);
            Assert.Empty(history.HistoryItems);
        }
    }
}
