/*
 * The profile page through the host: storage figures of this machine's disk, the recruiter field,
 * the send-log button and logout to the login page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ELVILIX.Core;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class ProfileTests
    {
        static async Task<(Started app, FragmentProfileCommonViewModel page)> OpenProfile(string json = null)
        {
            var app = await Started.App(json);
            await app.Run("tap LeftNavigation", "tap Items[8].OpenAction");
            return (app, (FragmentProfileCommonViewModel)app.Host.TopPage);
        }

        [Fact]
        public async Task Profile_shows_the_storage_figures_and_sends_the_log()
        {
            var (app, page) = await OpenProfile();
            var state = app.Host.Memory.GetStorageState();

            Assert.Equal("Profile", app.Main.Label);
            Assert.InRange(page.StorageUsedPercent, (int)state.PercentUsed - 1, (int)state.PercentUsed + 1);
            Assert.Contains(string.Format("of {0:0.0} GB", state.TotalGigabytes), page.StorageStateDescription);
            Assert.True(page.SendLogEnable);
            Assert.Contains("[server] send log file", await app.Run("tap SendLogCommand"));
        }

        [Fact]
        public async Task A_view_bound_before_initialization_ends_hears_of_the_storage_description()
        {
            var (_, page) = await OpenProfile();
            var raised = new List<string>();
            page.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            await page.Initialize();

            Assert.Contains(nameof(page.StorageStateDescription), raised);
        }

        [Theory]
        [InlineData("{\"HasRecruter\": true}", false)]
        [InlineData("{}", true)]
        public async Task Recruiter_is_editable_only_while_none_is_recorded(string json, bool editable)
        {
            var (_, page) = await OpenProfile(json);
            Assert.Equal(editable, page.RecruterEditable);
        }

        [Fact]
        public async Task Logout_signs_out_clears_the_controller_and_swaps_main_for_login()
        {
            var (app, _) = await OpenProfile();
            var printed = await app.Run("tap LogoutCommand");

            Assert.Contains("[login] signed out", printed);
            Assert.Contains("[nav] close activity MainActivityViewModel", printed);
            Assert.IsType<LoginActivityViewModel>(app.Host.Main);
            ControllerCore controller = Mvx.Resolve<IControllerService>().Controller;
            Assert.Null(controller.ReferralLink);
            Assert.Empty(controller.TOTO.LeaguesEarnItems);
        }
    }
}
