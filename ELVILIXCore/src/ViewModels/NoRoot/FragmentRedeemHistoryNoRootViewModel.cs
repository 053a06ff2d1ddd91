/*
 * Redeem-history screen for the standard-user menu; it passes its three services to
 * FragmentRedeemHistoryCommonViewModel and adds no behavior, so all logic comes from that base.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Common;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.NoRoot
{
    internal class FragmentRedeemHistoryNoRootViewModel : FragmentRedeemHistoryCommonViewModel
    { 
        public FragmentRedeemHistoryNoRootViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(controllerService, logProvider, navigationService)
        {
            
        }
    }
}
