/*
 * Non-root games page, opened from the bottom bar's games entry. All behaviour comes from the
 * shared games base, which receives the three services unchanged.
 */
using ELVILIX.Core.Interfaces;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ELVILIX.Core.ViewModels.Common;

namespace ELVILIX.Core.ViewModels.NoRoot
{
  public class FragmentGamesNoRootViewModel : FragmentGamesCommonViewModel
  {
    #region constructors      
    public FragmentGamesNoRootViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, logProvider, navigationService)
    {
    }
    #endregion constructors
  }
}
