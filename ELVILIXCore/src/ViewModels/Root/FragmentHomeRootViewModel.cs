/*
 * Root-mode home page. The main view model opens it when IsRoot is true. It passes its five
 * services straight to the shared home base and adds nothing of its own.
 */
using ELVILIX.Core.ViewModels.Common;
using ELVILIX.Core.Interfaces;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.Root
{
  public class FragmentHomeRootViewModel : FragmentHomeCommonViewModel
  {
    #region constructors
    public FragmentHomeRootViewModel(IControllerService controllerService, IMainMagnetService mainMagnetService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, mainMagnetService, messageCreatorService, logProvider, navigationService)
    {
    }
    #endregion constructors
  }
}
