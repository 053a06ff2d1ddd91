/*
 * The notification settings page through the host: when the page finishes, the four values are
 * sent if any of them differs from the controller's, and nothing is sent otherwise.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using ELVILIX.Core.Interfaces;
using MvvmCross;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class SettingsTests
    {
        const string Sent = "[server] notification settings:";

        /// <summary>
        /// Opens the settings from the menu, runs the set commands and goes back; true when the
        /// update reached the server within a second (the page sends it without waiting).
        /// </summary>
        static async Task<(Started app, bool sent)> EditAndLeave(string json, params string[] sets)
        {
            var app = await Started.App(json);
            await app.Run("tap LeftNavigation", "tap Items[7].OpenAction");
            await app.Run(sets);
            await app.Run("back");
            var clock = Stopwatch.StartNew();
            while (!app.Output.ToString().Contains(Sent) && clock.ElapsedMilliseconds < 1000)
                await Task.Delay(20);
            return (app, app.Output.ToString().Contains(Sent));
        }

        [Fact]
        public async Task A_changed_value_sends_all_four_when_the_page_finishes()
        {
            var (app, sent) = await EditAndLeave(null, "set NotificationEmail other@example.org");

            Assert.True(sent);
            Assert.Contains(Sent + " push True, push main phone False, e-mail True, address \"other@example.org\"", app.Output.ToString());
            Assert.Equal("user42@example.org", Mvx.Resolve<IControllerService>().Controller.NotificationEmail);
        }

        [Theory]
        [InlineData(null, "set NotificationPushEnabled false", true)]
        [InlineData(null, "set NotificationPushMainPhone true", true)]
        [InlineData(null, "set NotificationEmailEnabled false", true)]
        [InlineData(null, "set NotificationEmail User42@example.org", true)]
        [InlineData(null, "set NotificationPushEnabled false|set NotificationPushEnabled true", false)]
        [InlineData("{}", "", false)]
        public async Task Only_a_difference_from_the_controller_is_sent(string json, string sets, bool expected)
        {
            var (_, sent) = await EditAndLeave(json, sets.Split('|'));
            Assert.Equal(expected, sent);
        }
    }
}
