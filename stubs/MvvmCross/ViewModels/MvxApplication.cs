/*
 * Stand-in of MvvmCross written for this project: the app object. Initialize registers the app's
 * services; RegisterAppStart names the view model that IMvxAppStart opens when the host starts it.
 */
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() => new MvxAppStart<TViewModel>(Mvx.Resolve<IMvxNavigationService>()));
    }

    public interface IMvxAppStart
    {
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

        bool _started;

        public async Task StartAsync(object hint = null)
        {
            if (_started)
                return;
            _started = true;
            await _navigationService.Navigate<TViewModel>();
        }
    }
}
