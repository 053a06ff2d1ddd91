/*
 * The games page through the host: it shows the controller's game list and follows each new list
 * the controller gets (the data reloaded, or emptied); with no data the list is empty.
 */
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.NoRoot;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class GamesTests
    {
        [Theory]
        [InlineData(null, 6)]
        [InlineData("{}", 0)]
        public async Task Follows_the_controllers_game_list(string json, int count)
        {
            var app = await Started.App(json);
            await app.Run("tap LeftNavigation", "tap Items[0].OpenAction");
            var page = Assert.IsType<FragmentGamesNoRootViewModel>(app.Host.TopPage);
            Assert.Equal(count, page.GameItems.Count);

            await app.Run("reload");
            Assert.Same(page.Controller.GameItems, page.GameItems);
            var changed = await app.Run("set Controller.GameItems []");
            Assert.Empty(page.GameItems);
            Assert.Same(page.Controller.GameItems, page.GameItems);
            Assert.Contains("page.GameItems = [0 items]", changed);
        }
    }
}
