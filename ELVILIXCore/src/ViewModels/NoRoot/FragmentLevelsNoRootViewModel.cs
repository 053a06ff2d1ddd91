/*
 * Non-root levels page, opened from the bottom bar's levels entry. It forwards the controller,
 * message-creator, logging and navigation services to the shared levels base.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
  public class FragmentLevelsNoRootViewModel : FragmentLevelsCommonViewModel
  {
    public FragmentLevelsNoRootViewModel(IControllerService controllerService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, messageCreatorService, logProvider, navigationService)
    {
    }
  }
}
