/*
 * Non-root home page. The main view model's home command and RootDetected open it when IsRoot is
 * false. It forwards all five services to the shared home base and adds no behaviour.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.ViewModels.NoRoot
{
  public class FragmentHomeNoRootViewModel : FragmentHomeCommonViewModel
  {
    #region constructors
    public FragmentHomeNoRootViewModel(IControllerService controllerService, IMainMagnetService mainMagnetService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, mainMagnetService, messageCreatorService, logProvider, navigationService)
    {
    }
    #endregion constructors
  }
}
