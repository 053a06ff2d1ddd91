/*
 * Base of the pages shown inside the main screen. A page that appears announces itself with a
 * ContentChangeMessage: its title, the menu's text for it, and the left button it needs (Back for
 * a page opened with a parameter, Menu otherwise). OnCloseAdditional lets a page take a close
 * request for itself.
 */
using System.Text.RegularExpressions;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.ViewModels.Base
{
    public abstract class FragmentBaseViewModel : BaseViewModel
    {
        protected FragmentBaseViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        /// <summary>
        /// The left button this page needs on the main screen.
        /// </summary>
        protected virtual MainActivityViewModel.LeftAction ActionLeft => MainActivityViewModel.LeftAction.Menu;

        /// <summary>
        /// The title is the menu's text for the page's key: FragmentGamesNoRootViewModel gives
        /// label_place_games, FragmentContactUsCommonViewModel label_place_contact_us and
        /// FragmentEarnMoreCommonViewModel label_place_earnmore. A page the menu has no text for
        /// sends a null title.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            var page = Regex.Replace(GetType().Name, "^Fragment|(NoRoot|Root|Common)?ViewModel$", "");
            var menuTexts = new TextSource("FragmentMenuNoRootViewModel");
            var title = menuTexts.GetText("label_place_" + Regex.Replace(page, "(?<=.)(?=[A-Z])", "_").ToLowerInvariant())
                ?? menuTexts.GetText("label_place_" + page.ToLowerInvariant());
            Mvx.Resolve<IMvxMessenger>().Publish(new ContentChangeMessage(this, title, ActionLeft));
        }

        /// <summary>
        /// Asked before the page is closed; true means the page took the close request itself (for
        /// example to hide a panel) and stays.
        /// </summary>
        public virtual bool OnCloseAdditional()
        {
            return false;
        }
    }

    /// <summary>
    /// A page opened with a parameter, which navigation hands to Prepare before Initialize.
    /// </summary>
    public abstract class FragmentBaseViewModel<TParameter> : FragmentBaseViewModel, IMvxViewModel<TParameter>
    {
        protected FragmentBaseViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        protected override MainActivityViewModel.LeftAction ActionLeft => MainActivityViewModel.LeftAction.Back;

        public abstract void Prepare(TParameter parameter);
    }
}
