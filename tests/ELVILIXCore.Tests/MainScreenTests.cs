/*
 * The main screen's job through the host: the chrome after the start.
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
    }
}
