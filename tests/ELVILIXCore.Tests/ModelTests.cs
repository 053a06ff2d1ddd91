/*
 * Rules of the bindable models: a game's name and action flags, a level's colours and installs
 * flag, and an error message's button layout.
 */
using ELVILIX.Core.Models.AttentionNotification;
using ELVILIX.Core.Models.Games;
using ELVILIX.Core.Models.Levels;
using MvvmCross.UI;
using Xunit;
using static ELVILIX.Core.CoreResources;

namespace ELVILIXCore.Tests
{
    public class ModelTests
    {
        [Fact]
        public void Game_name_follows_the_package_until_a_label_is_set()
        {
            var game = new GameListItemValue { Package = "com.a" };
            game.Package = "com.b";
            Assert.Equal("com.b", game.Name);

            game.Label = "Bee";
            game.Package = "com.c";
            game.Label = "";
            Assert.Equal("Bee", game.Name);
        }

        [Theory]
        [InlineData(GameListItemActionType.None, GameListItemActionType.InstallFirst, true, false, false, "Earn 50 pts")]
        [InlineData(GameListItemActionType.None, GameListItemActionType.InstallAgain, true, false, false, "Install")]
        [InlineData(GameListItemActionType.InstallFirst, GameListItemActionType.Uninstall, false, true, false, "Earn 50 pts")]
        [InlineData(GameListItemActionType.None, GameListItemActionType.Update, false, false, true, null)]
        [InlineData(GameListItemActionType.Update, GameListItemActionType.None, false, false, true, null)]
        public void Game_action_type_sets_the_flags_and_install_text(GameListItemActionType before, GameListItemActionType action, bool install, bool uninstall, bool update, string installLabel)
        {
            var game = new GameListItemValue { RewardPoints = 50, ActionType = before };
            game.ActionType = action;

            Assert.Equal((install, uninstall, update, installLabel), (game.IsCanInstall, game.IsCanUninstall, game.IsCanUpdate, game.InstallLabel));
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(true, false)]
        [InlineData(false, false)]
        public void Level_colours_follow_reached_in_either_order(bool reached, bool baseFirst)
        {
            var baseColor = MvxColor.ParseHexString("#ff102030");
            var level = new LevelItem();
            if (baseFirst)
            {
                level.ColorIndicatorBase = baseColor;
                level.IsReached = reached;
            }
            else
            {
                level.IsReached = reached;
                level.ColorIndicatorBase = baseColor;
            }

            Assert.Equal(reached ? Colors.theme_light_text_secondary : baseColor, level.ColorIndicator);
            Assert.Equal(reached ? Colors.theme_light_text_secondary_darker : Colors.theme_light_text_main, level.LabelColor);
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(150, false)]
        public void Level_installs_are_unavailable_at_zero_points(int points, bool notAvailable)
        {
            var level = new LevelItem { TableInstallsPoints = 150 };
            level.TableInstallsPoints = points;

            Assert.Equal(notAvailable, level.NotAvailableInstalls);
        }

        [Theory]
        [InlineData(true, false, true)]
        [InlineData(false, true, true)]
        [InlineData(false, false, false)]
        public void Error_buttons_layout_is_visible_while_a_button_is(bool positive, bool negative, bool layout)
        {
            var message = new ErrorMessage { ButtonPositiveVisibility = true, ButtonNegativeVisibility = true };
            message.ButtonPositiveVisibility = positive;
            message.ButtonNegativeVisibility = negative;

            Assert.Equal(layout, message.ButtonsLayoutVisibility);
        }
    }
}
