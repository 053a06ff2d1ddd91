/*
 * Base of every view model of the app: keeps the log provider and the navigation service, and
 * gives the view model's texts through TextSource, read from its own section of AppResources.
 */
using ELVILIX.Core.Interfaces;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.ViewModels.Base
{
    public abstract class BaseViewModel : MvxNavigationViewModel
    {
        TextSource _textSource;

        protected BaseViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        /// <summary>
        /// Texts keyed by this view model's class name: for MainActivityViewModel,
        /// GetText("label_place_games") reads "MainActivityViewModel.label_place_games".
        /// </summary>
        public TextSource TextSource => _textSource = _textSource ?? new TextSource(GetType().Name);
    }

    /// <summary>
    /// Looks up the texts of one section of AppResources through the registered IResourceService.
    /// </summary>
    public class TextSource
    {
        readonly string _section;

        public TextSource(string section)
        {
            _section = section;
        }

        /// <summary>
        /// Null when AppResources holds no text for the key.
        /// </summary>
        public string GetText(string key) => Mvx.Resolve<IResourceService>().GetString(_section + "." + key);
    }
}
