/*
 * Non-root dashboard page. It passes every dependency to the shared dashboard base and changes
 * only the installs label.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Root;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
  class FragmentDashboardNoRootViewModel : FragmentDashboardCommonViewModel
  {
    public FragmentDashboardNoRootViewModel(IControllerService controllerService, IMessageCreatorService messageCreatorService, IMainMagnetService mainMagnetService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, messageCreatorService, mainMagnetService, logProvider, navigationService)
    {
      // Runs after the base constructor, so this non-root wording replaces any label the base set.
      InstallsLabel = InstallsLabelNoRoot;
    }


  }
}
