/*
 * Builds the football prediction landing screen from the shared controller's TOTO data. Initialize
 * groups the earn items by league and keeps the highest payout for each. From each group it makes
 * one table row and one button that opens that league's screen. Both collections are built locally
 * and then assigned whole, so each binding is notified once instead of once per added row. A
 * separate fixed button opens the history for all leagues.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.TOTO;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentTotoCommonViewModel : FragmentBaseViewModel
    {
        #region MVVM Services

        protected readonly IControllerService _controllerService;
        protected readonly IMessageCreatorService _messageCreatorService;

        #endregion

        #region Private Vars

        private ObservableCollection<TotoLeagueButtonsRow> _leagueButtons;
        private ObservableCollection<TotoEarnTableRow> _leagueEarnItems;
        private IMvxCommand _rowButtonCommand;

        #endregion

        public FragmentTotoCommonViewModel(
            IControllerService controllerService,
            IMessageCreatorService messageCreatorService,
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _messageCreatorService = messageCreatorService;

            // Empty collections at construction give the bindings a non-null source until
            // Initialize replaces them.
            LeagueButtons = new ObservableCollection<TotoLeagueButtonsRow>();
            LeagueEarnItems = new ObservableCollection<TotoEarnTableRow>();
        }
        public override async Task Initialize()
        {
            await base.Initialize();

            // Items (A,10), (A,25), (B,5) give A→25 and B→5; groups keep the order in which each
            // league first appears in LeaguesEarnItems.
            var leaguesEarn = Controller.TOTO.LeaguesEarnItems.GroupBy(x => x.League)
                .Select(x => new { League = x.Key, MaxEarn = x.Max((earn) => earn.MaxEarn) })
                .ToList();

            ObservableCollection<TotoLeagueButtonsRow> leagueButtons = new ObservableCollection<TotoLeagueButtonsRow>();
            ObservableCollection<TotoEarnTableRow> tableRows = new ObservableCollection<TotoEarnTableRow>();

            foreach (var maxEarn in leaguesEarn)
            {
                tableRows.Add(new TotoEarnTableRow()
                {
                    LegueName = maxEarn.League.ToString(),
                    LegueMaxEarn = maxEarn.MaxEarn
                });

                // The league's name from ToString is used both as the table label and as the
                // button text.
                leagueButtons.Add(new TotoLeagueButtonsRow()
                {
                    RowButtonText = maxEarn.League.ToString(),
                    RowButtonCommand = new MvxAsyncCommand(async () =>
                    {
                        await NavigationService.Navigate<FragmentTotoLeagueCommonViewModel, LeagueType>(maxEarn.League);
                    })
                });
            }
            LeagueEarnItems = tableRows;

            LeagueButtons = leagueButtons;
        }

        public ControllerCore Controller { get { return _controllerService.Controller; } }

        public ObservableCollection<TotoLeagueButtonsRow> LeagueButtons
        {
            get { return _leagueButtons; }
            set { SetProperty(ref _leagueButtons, value); }
        }

        public ObservableCollection<TotoEarnTableRow> LeagueEarnItems
        {
            get { return _leagueEarnItems; }
            set { SetProperty(ref _leagueEarnItems, value); }
        }

        public string RowButtonText { get { return "Your TOTO history"; } }
        public IMvxCommand RowButtonCommand
        {
            get
            {
                // Cached after first access; it always opens the history with LeagueType.All, so
                // no league filter is applied.
                return _rowButtonCommand = _rowButtonCommand ?? new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<FragmentTotoHistoryCommonViewModel, LeagueType>(LeagueType.All);
                });
            }
        }
    }
}
