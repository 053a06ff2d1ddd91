/*
 * The redeem and redeem-history pages through the host: a tapped redeem item reaches the view
 * through the page's interaction, and the history page opens under its title.
 */
using System.Threading.Tasks;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class RedeemTests
    {
        [Fact]
        public async Task Tapping_a_redeem_item_raises_the_interaction_with_it()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation", "tap Items[5].OpenAction");

            Assert.Equal("Redeem", app.Main.Label);
            Assert.Contains("[interaction] Interaction requested with {}", await app.Run("tap RedeemItemClickCommand {}"));
        }

        [Fact]
        public async Task Redeem_history_opens_from_the_menu_under_its_title()
        {
            var app = await Started.App();
            var printed = await app.Run("tap LeftNavigation", "tap Items[6].OpenAction");

            Assert.Contains("[nav] show page FragmentRedeemHistoryNoRootViewModel", printed);
            Assert.Equal("Redeem history", app.Main.Label);
        }
    }
}
