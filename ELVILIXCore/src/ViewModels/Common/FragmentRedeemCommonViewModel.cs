/*
 * Backs the redeem screen. A tap on an item runs RedeemItemClickCommand, which calls
 * DoRedeemItemSelect, and that raises the interaction so the view subscribed to Interaction gets
 * the chosen item. The controller service supplies the shared Controller for binding, and the main
 * service is resolved from the container at construction.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    class FragmentRedeemCommonViewModel : FragmentBaseViewModel
    {
        #region MVVM Services

        protected readonly IControllerService _controllerService;
        protected readonly IMainMagnetService _mainMagnetService;

        #endregion

        /// <summary>
        /// A single instance lives for the whole view model, so a view that subscribes once
        /// receives every raised item.
        /// </summary>
        private readonly MvxInteraction<RedeemItem> _interactionRedeemClick = new MvxInteraction<RedeemItem>();
        
        MvxCommand<RedeemItem> _redeemItemClickCommand;

        public FragmentRedeemCommonViewModel(
            IControllerService controllerService,
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _mainMagnetService = Mvx.Resolve<IMainMagnetService>();
        }

        public override async Task Initialize()
        {
            await base.Initialize();
        }

        public ControllerCore Controller { get { return _controllerService.Controller; } }

        public IMvxInteraction<RedeemItem> Interaction
        {
            get { return _interactionRedeemClick; }
        }

        public IMvxCommand RedeemItemClickCommand
        {
            get
            {
                // Created on first access and cached, so later gets return the same command.
                _redeemItemClickCommand = _redeemItemClickCommand ?? new MvxCommand<RedeemItem>(DoRedeemItemSelect);
                return _redeemItemClickCommand;
            }
        }

        public void DoRedeemItemSelect(RedeemItem redeemItem)
        {
            // Passes the item unchanged to whatever handler the view registered on Interaction.
            _interactionRedeemClick.Raise(redeemItem);
        }

        RedeemItem redeem(RedeemItem cashout)
        {
            return (null);
        }


        async void ConfirmRedeem(RedeemItem redeemItem)
        {
        }
    }
}
