/*
 * Message a page publishes when it appears: the title for the main screen and the action of its
 * left button. The main screen highlights the bar entry whose Name equals Label.
 */
using MvvmCross.Plugin.Messenger;

namespace ELVILIX.Core.ViewModels.Base
{
    public class ContentChangeMessage : MvxMessage
    {
        public ContentChangeMessage(object sender, string label, MainActivityViewModel.LeftAction actionLeft)
            : base(sender)
        {
            Label = label;
            ActionLeft = actionLeft;
        }

        public string Label { get; }

        public MainActivityViewModel.LeftAction ActionLeft { get; }
    }
}
