/*
 * Stand-in of MvvmCross written for this project: the app object. Initialize registers the app's
 * services; RegisterAppStart names the view model that IMvxAppStart opens when the host starts it.
 */
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() => new MvxAppStart<TViewModel>(Mvx.Resolve<IMvxNavigationService>()));
    }

    public interface IMvxAppStart
    {
        bool IsStarted { get; }
        Task StartAsync(object hint = null);
    }

    /// <summary>
    /// Opens the start view model through navigation, once.
    /// </summary>
    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        readonly IMvxNavigationService _navigationService;

        public MvxAppStart(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public bool IsStarted { get; private set; }

        public async Task StartAsync(object hint = null)
        {
            if (IsStarted)
                return;
            IsStarted = true;
            await _navigationService.Navigate<TViewModel>();
        }
    }
}
