/*
 * The earn-more page through the host: the controller's sponsors after the page's wait, a sponsor
 * tap shows that sponsor, the share button mails the referral link, the TOTO button opens TOTO;
 * with no data the page has no sponsors and mails no link.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.Common;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class EarnMoreTests
    {
        [Fact]
        public async Task Shows_sponsors_after_the_wait_and_runs_its_buttons()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation");
            var clock = Stopwatch.StartNew();
            await app.Run("tap Items[2].OpenAction");
            Assert.True(clock.ElapsedMilliseconds >= 1900);
            var page = Assert.IsType<FragmentEarnMoreCommonViewModel>(app.Host.TopPage);
            Assert.Same(page.Controller.SponsorItems, page.SponsorItems);
            Assert.Equal(3, page.SponsorItems.Count);

            var shown = await app.Run("tap SponsorClickCommand SponsorItems[1]", "tap ShareCommand", "tap TotoButtonCommand");

            Assert.Contains("[sponsor] show {}", shown);
            Assert.Equal(("referral", "https://example.org/r/user42"), (app.Host.Messages.SentEmails.Last().Item1, app.Host.Messages.SentEmails.Last().Item3));
            Assert.IsType<FragmentTotoCommonViewModel>(app.Host.TopPage);
        }

        [Fact]
        public async Task Without_data_has_no_sponsors_and_shares_no_link()
        {
            var app = await Started.App("{}");
            await app.Run("open FragmentEarnMoreCommonViewModel", "tap ShareCommand");

            Assert.Empty(((FragmentEarnMoreCommonViewModel)app.Host.TopPage).SponsorItems);
            Assert.Null(app.Host.Messages.SentEmails.Single().Item3);
        }
    }
}
