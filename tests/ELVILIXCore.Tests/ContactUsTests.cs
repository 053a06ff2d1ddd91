/*
 * The contact page through the host: the typed message goes out in the support e-mail (the
 * support e-mail button sends none), and an attached item's remove command takes that item out.
 */
using System.Linq;
using System.Threading.Tasks;
using ELVILIX.Core.ViewModels.Common;
using Xunit;

namespace ELVILIXCore.Tests
{
    public class ContactUsTests
    {
        [Fact]
        public async Task Mails_the_typed_message()
        {
            var app = await Started.App();
            await app.Run("tap LeftNavigation", "tap Items[10].OpenAction", "set Message Hello there",
                "tap SendMessageCommand", "tap ClickSupportEmailCommand");

            Assert.IsType<FragmentContactUsCommonViewModel>(app.Host.TopPage);
            Assert.Equal(new[] { ("support", "", "Hello there"), ("support", "", "") },
                app.Host.Messages.SentEmails.Select(m => (m.Item1, m.Item2, m.Item3)));
        }

        [Fact]
        public async Task An_attached_item_removes_itself_once()
        {
            var app = await Started.App();
            await app.Run("open FragmentContactUsCommonViewModel",
                "call AttachedFiles.Add {\"Name\":\"log.txt\"}", "call AttachedFiles.Add {\"Name\":\"shot.png\"}");
            var page = (FragmentContactUsCommonViewModel)app.Host.TopPage;
            var first = page.AttachedFiles[0];

            await app.Run("tap AttachedFiles[0].RemoveAttachedFile");
            await first.RemoveAttachedFile.ExecuteAsync();

            Assert.Equal(new[] { "shot.png" }, page.AttachedFiles.Select(f => f.Name));
        }
    }
}
