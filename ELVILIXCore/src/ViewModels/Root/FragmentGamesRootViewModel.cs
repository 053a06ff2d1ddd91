/*
 * Root-mode games page with no behaviour beyond its base. The constructor only forwards the
 * controller, logging and navigation services.
 */
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ELVILIX.Core.Interfaces;

namespace ELVILIX.Core.ViewModels.Root
{
  public class FragmentGamesRootViewModel : FragmentGamesCommonViewModel
  {
    public FragmentGamesRootViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, logProvider, navigationService)
    {
    }
  }
}
