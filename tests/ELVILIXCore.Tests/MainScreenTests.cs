/*
 * The main screen's job through the host: the chrome after the start, the bar entries and the
 * pages' announcements, the left button, the home page by root state, and the three attention
 * indicators with their dialogs and alert.
 */
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class MainScreenTests
    {
        [Fact]
        public async Task Starts_on_the_home_page_under_a_five_slot_bar()
        {
            var app = await Started.App();
            Assert.Equal(new[] { "Games", "Dashboard", null, "Earn More", "Levels" }, app.Main.BottomNavigationItems.Select(i => i.Name));
            Assert.Equal("Home", app.Main.Label);
            Assert.Equal(MainActivityViewModel.LeftAction.Menu, app.Main.ActionLeft);
        }

        [Theory]
        [InlineData(0, "FragmentGamesNoRootViewModel", "Games")]
        [InlineData(1, "FragmentDashboardNoRootViewModel", "Dashboard")]
        [InlineData(3, "FragmentEarnMoreCommonViewModel", "Earn More")]
        [InlineData(4, "FragmentLevelsNoRootViewModel", "Levels")]
        public async Task A_bar_entry_opens_its_page_which_sets_the_title_and_highlights_only_that_entry(int entry, string page, string title)
        {
            var app = await Started.App();
            await app.Run("tap BottomNavigationItems[" + entry + "].OpenAction");

            Assert.Equal(page, app.Host.TopPage.GetType().Name);
            Assert.Equal(title, app.Main.Label);
            Assert.Equal(Enumerable.Range(0, 5).Select(i => i == entry ? 1f : 0f), app.Main.BottomNavigationItems.Select(i => i.ScaleX));
        }

        [Fact]
        public async Task The_left_button_opens_the_menu_and_pops_a_page_opened_with_a_parameter()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation");
            Assert.Equal(("FragmentMenuNoRootViewModel", "Menu"), (app.Host.TopPage.GetType().Name, app.Main.Label));

            await app.Run("open FragmentTotoHistoryCommonViewModel All");
            Assert.Equal((MainActivityViewModel.LeftAction.Back, true), (app.Main.ActionLeft, app.Main.LeftNavigationTypeBack));

            await app.Run("tap LeftNavigation");
            Assert.Equal(("FragmentMenuNoRootViewModel", "Menu", MainActivityViewModel.LeftAction.Menu), (app.Host.TopPage.GetType().Name, app.Main.Label, app.Main.ActionLeft));
        }

        [Theory]
        [InlineData(false, "FragmentHomeNoRootViewModel")]
        [InlineData(true, "FragmentHomeRootViewModel")]
        public async Task Home_command_and_RootDetected_open_the_home_page_of_the_root_state(bool root, string home)
        {
            var app = await Started.App();
            await app.Run("tap BottomNavigationItems[4].OpenAction", "set MainMagnetSrv.IsRoot " + (root ? "true" : "false"), "tap ShowHomeCommand");
            Assert.Equal(home, app.Host.TopPage.GetType().Name);

            await app.Run("tap BottomNavigationItems[4].OpenAction", "call RootDetected");
            Assert.Equal(home, app.Host.TopPage.GetType().Name);
            Assert.All(app.Main.BottomNavigationItems, i => Assert.Equal(0f, i.ScaleX));
        }

        [Fact]
        public async Task Indicators_follow_the_controller_and_open_their_dialog_or_alert()
        {
            var app = await Started.App();
            Assert.True(app.Main.AttentionErrorVisibility && app.Main.AttentionWarningVisibility && app.Main.AttentionMemoryVisibility);

            await app.Run("tap AttentionErrorCommand");
            Assert.Equal("ErrorMessagesDialogViewModel", app.Host.TopPage.GetType().Name);
            await app.Run("tap CloseCommand", "tap AttentionWarningCommand");
            Assert.Equal("WarningMessagesDialogViewModel", app.Host.TopPage.GetType().Name);
            await app.Run("tap CloseCommand");
            Assert.Equal("FragmentHomeNoRootViewModel", app.Host.TopPage.GetType().Name);
            Assert.Contains("[alert] Memory: Free some space: 320 MB left, games need 1 GB.", await app.Run("tap AttentionMemoryCommand"));

            await app.Run("set Controller.AttentionErrorMessages []", "set Controller.AttentionWarningMessages null",
                "set Controller.AttentionMemoryMessage {\"Title\":\"Memory\",\"Text\":\"\"}");
            Assert.False(app.Main.AttentionErrorVisibility || app.Main.AttentionWarningVisibility || app.Main.AttentionMemoryVisibility);
            await app.Run("set Controller.AttentionErrorMessages [{\"Text\":\"VPN\"}]");
            Assert.True(app.Main.AttentionErrorVisibility);
        }
    }
}
