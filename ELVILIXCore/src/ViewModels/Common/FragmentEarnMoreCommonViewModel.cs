/*
 * Backs the sponsor list fragment. Initialize shows an empty list, waits two seconds and then
 * binds the controller's sponsor collection. Tapping a sponsor hands it to an ISponsorShower
 * resolved from the MvvmCross container. The share command emails the controller's referral link,
 * and the Toto button navigates to its own fragment.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentEarnMoreCommonViewModel
        : FragmentBaseViewModel
    {
        protected readonly IControllerService _controllerService;
        protected readonly IMessageCreatorService _messageCreatorService;

        public FragmentEarnMoreCommonViewModel(
            IControllerService controllerService,
            IMessageCreatorService messageCreatorService,
            IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _messageCreatorService = messageCreatorService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Setting an empty collection first gives the bound list a non-null source during the
            // wait.
            SponsorItems = new ObservableCollection<SponsorItem>();
            // Because of the 2000 ms delay, Initialize completes only after about two seconds. The
            // collection is then assigned by reference, so the view shows the controller's own
            // instance rather than a separate list.
            await Task.Delay(2000);    // Fragment will coming to view and than will be data
            await Task.Run(() =>
            {
                return SponsorItems = Controller.SponsorItems;
            });
        }

        public ControllerCore Controller => _controllerService.Controller;

        public string TotoButtonText => "TOTO";

        private IMvxCommand _totoButtonCommand;
        public IMvxCommand TotoButtonCommand
        {
            get
            {
                // An async command stored behind the plain IMvxCommand type; executing it starts
                // the navigation to the Toto fragment.
                _totoButtonCommand = _totoButtonCommand ?? new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<FragmentTotoCommonViewModel>();
                });
                return _totoButtonCommand;
            }
        }

        private ObservableCollection<SponsorItem> _sponsorItems;
        public ObservableCollection<SponsorItem> SponsorItems
        {
            get { return _sponsorItems; }
            set
            {
                SetProperty(ref _sponsorItems, value);
            }
        }

        public IMvxAsyncCommand<SponsorItem> SponsorSelected { get; set; }

        private MvxCommand<SponsorItem> _sponsorClickCommand;
        public IMvxCommand SponsorClickCommand
        {
            get
            {
                // The command is typed to SponsorItem, so the tapped item arrives as the parameter
                // of DoSponsorSelect.
                _sponsorClickCommand = _sponsorClickCommand ?? new MvxCommand<SponsorItem>(DoSponsorSelect);
                return _sponsorClickCommand;
            }
        }
        public void DoSponsorSelect(SponsorItem sponsorItem)
        {
            // The shower is looked up in the container on each tap rather than taken through the
            // constructor.
            var sponsorShower = Mvx.Resolve<ISponsorShower>();
            sponsorShower.Show(sponsorItem);
        }

        private IMvxCommand _shareCommand;
        public IMvxCommand ShareCommand
        {
            get
            {
                _shareCommand = _shareCommand ?? new MvvmCross.Commands.MvxCommand(() =>
                {
                    // Reads the current referral link at tap time and passes it to the message
                    // service's referral email.
                    _messageCreatorService.SendEmailReferral(_controllerService.Controller.ReferralLink);
                });
                return _shareCommand;
            }
        }
    }
}
