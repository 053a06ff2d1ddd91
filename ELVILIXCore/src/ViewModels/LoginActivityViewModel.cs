/*
 * Backs the login screen, which logout opens in place of the main screen. Its texts are the
 * LoginActivityViewModel section of AppResources.
 */
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels
{
  public class LoginActivityViewModel : BaseViewModel
  {
    public LoginActivityViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
    {
    }
  }
}
