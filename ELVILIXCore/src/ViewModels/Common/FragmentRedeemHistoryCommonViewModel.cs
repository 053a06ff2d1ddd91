/*
 * Backs the redeem-history screen by exposing the shared controller for binding; Initialize does
 * nothing beyond the base class.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    class FragmentRedeemHistoryCommonViewModel : FragmentBaseViewModel
    {
        #region MVVM Services

        protected IControllerService _controllerService;

        #endregion

        public FragmentRedeemHistoryCommonViewModel(IControllerService controllerService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
        }

        /// <summary>
        /// Read through on every get, so bindings see whatever the controller holds at that moment.
        /// </summary>
        public ControllerCore Controller { get { return _controllerService.Controller; } }
    }
}
