/*
 * The levels page through the host: a reachable level opens its conditions panel, Back first
 * closes the panel and only then the page, a new level list closes the panel and replaces the
 * list, and the page opens the games page. A level that cannot be reached opens no panel.
 */
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.NoRoot;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class LevelsTests
    {
        [Fact]
        public async Task Conditions_panel_closes_on_back_and_on_a_new_list()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation", "tap Items[3].OpenAction", "tap LevelClickCommand LevelsItems[2]");
            var page = Assert.IsType<FragmentLevelsNoRootViewModel>(app.Host.TopPage);
            Assert.True(page.IsConditionScreenShowed);
            Assert.Equal(("3", 40, 15, 720, 50), (page.ConditionLevel, page.ConditionGamesHours, page.ConditionGamesPoints,
                page.ConditionMonthBonusHours, page.ConditionMonthBonusPoints));

            Assert.Contains("handled by FragmentLevelsNoRootViewModel", await app.Run("back"));
            Assert.Same(page, app.Host.TopPage);
            Assert.False(page.IsConditionScreenShowed);

            await app.Run("tap LevelClickCommand LevelsItems[4]", "reload");
            Assert.False(page.IsConditionScreenShowed);
            Assert.Same(page.Controller.LevelsItems, page.LevelsItems);

            await app.Run("call OpenGames");
            Assert.IsType<FragmentGamesNoRootViewModel>(app.Host.TopPage);
            await app.Run("back", "back");
            Assert.IsType<FragmentMenuNoRootViewModel>(app.Host.TopPage);
        }

        [Theory]
        [InlineData(2, true, "3", true, false)]
        [InlineData(4, true, "7", false, true)]
        [InlineData(3, false, null, false, false)]
        public async Task Only_a_reachable_level_opens_its_panel(int index, bool shown, string level, bool link3, bool link7)
        {
            var app = await Started.App();
            await app.Run("open FragmentLevelsNoRootViewModel", "tap LevelClickCommand LevelsItems[" + index + "]");

            var page = (FragmentLevelsNoRootViewModel)app.Host.TopPage;
            Assert.Equal((shown, level, link3, link7), (page.IsConditionScreenShowed, page.ConditionLevel, page.IsViewLink3LVL, page.IsViewLink7LVL));
        }
    }
}
