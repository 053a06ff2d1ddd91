/*
 * Non-root history page that adds nothing to the shared history base. It forwards its three
 * services unchanged to the base constructor.
 */
using ELVILIX.Core.ViewModels.Common;
using ELVILIX.Core.Interfaces;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
  public class FragmentHistoryNoRootViewModel : FragmentHistoryCommonViewModel
  {
    public FragmentHistoryNoRootViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(controllerService, logProvider, navigationService)
    {
    }
  }
}
