/*
 * The side menu's job through the host: the left button opens it, it lists its eleven localized
 * entries, and each entry opens its page.
 */
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.Common;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class MenuTests
    {
        [Fact]
        public async Task Each_of_the_eleven_entries_opens_its_page()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation");
            var menu = (FragmentMenuCommonViewModel)app.Host.TopPage;
            Assert.Equal(new[] { "Games", "Dashboard", "Earn More", "Levels", "History", "Redeem", "Redeem history", "Settings", "Profile", "Overview", "Contact Us" },
                menu.Items.Select(i => i.Title));

            var opened = new[] { "GamesNoRoot", "DashboardNoRoot", "EarnMoreCommon", "LevelsNoRoot", "HistoryNoRoot", "RedeemCommon", "RedeemHistoryNoRoot",
                "SettingsNoRoot", "ProfileCommon", "OverviewCommon", "ContactUsCommon" };
            for (int i = 0; i < opened.Length; i++)
            {
                await app.Run("tap Items[" + i + "].OpenAction");
                Assert.Equal("Fragment" + opened[i] + "ViewModel", app.Host.TopPage.GetType().Name);
                await app.Run("back");
                Assert.Same(menu, app.Host.TopPage);
            }
        }
    }
}
