/*
 * Shows past TOTO predictions, optionally limited to one league. Prepare stores the league passed
 * at navigation, and Initialize filters the controller's history rows by it and attaches a view
 * command to each row. Running a row's command turns on the matches and results panels and copies
 * that row's matches, correct-result count, prize and results into this screen's properties. The
 * detail area therefore always shows the last row tapped. MvvmCross calls Prepare before
 * Initialize, so the filter is already set when Initialize runs.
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
    public class FragmentTotoHistoryCommonViewModel : FragmentBaseViewModel<LeagueType>
    {
        /// <summary>
        /// Filter used by Initialize; LeagueType.All means every history row is shown.
        /// </summary>
        private LeagueType currentLeague;

        #region MVVM Services

        protected readonly IControllerService _controllerService;
        protected readonly IMessageCreatorService _messageCreatorService;

        #endregion

        #region Private Vars

        ObservableCollection<TotoHistoryRow> _historyItems;

        bool _isViewMatches;
        ObservableCollection<TotoHistoryMatchRow> _matchesItems;

        int _predictionCorrectResultsCount;

        int _predictionPrize;

        bool _isViewResults;
        ObservableCollection<TotoHistoryResultRow> _resultsItems;

        #endregion

        public FragmentTotoHistoryCommonViewModel(
            IControllerService controllerService,
            IMessageCreatorService messageCreatorService,
            IMvxLogProvider logProvider,
            IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
            _controllerService = controllerService;
            _messageCreatorService = messageCreatorService;

            // Empty collections let the lists bind before any row has been chosen.
            HistoryItems = new ObservableCollection<TotoHistoryRow>();
            MatchesItems = new ObservableCollection<TotoHistoryMatchRow>();
            ResultsItems = new ObservableCollection<TotoHistoryResultRow>();
        }

        public override void Prepare(LeagueType league)
        {
            currentLeague = league;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            ObservableCollection<TotoHistoryRow> filteredHistory = null;
            try
            {
                // With league A selected, rows for A and B reduce to A's rows; All copies every
                // row.
                if (currentLeague!=LeagueType.All)
                {
                    filteredHistory = new ObservableCollection<TotoHistoryRow>(Controller.TOTO.HistoryItems.Where(x => x.League == currentLeague));
                }
                else
                {
                    filteredHistory = new ObservableCollection<TotoHistoryRow>(Controller.TOTO.HistoryItems);
                }

                // The new collection holds the same row objects as the controller, so ViewCommand
                // is set on those shared rows and replaced each time this screen initializes.
                foreach(var historyRow in filteredHistory)
                {
                    historyRow.ViewCommand = new MvxCommand(() =>
                    {
                        // The panel flags are only ever set to true here; nothing in this class
                        // hides the panels again.
                        if (!IsViewMatches)
                        {
                            IsViewMatches = true;
                        }
                        if (!IsViewResults)
                        {
                            IsViewResults = true;
                        }

                        // The row's own collections are assigned, not copied, so the detail lists
                        // show the same instances the row holds.
                        MatchesItems = historyRow.MatchesItems;
                        PredictionCorrectResultsCount = historyRow.CorrenctResultsCount;
                        PredictionPrize = historyRow.Prize;
                        ResultsItems = historyRow.ResultsItems;
                    });
                }
            }
            catch { }

            // filteredHistory stays null only if building it threw, and then HistoryItems keeps
            // the empty collection from the constructor. If attaching commands failed partway, the
            // filtered rows are still shown.
            if (filteredHistory != null)
            {
                HistoryItems = filteredHistory;
            }
        }

        public ControllerCore Controller { get { return _controllerService.Controller; } }

        public ObservableCollection<TotoHistoryRow> HistoryItems
        {
            get { return _historyItems; }
            set { SetProperty(ref _historyItems, value); }
        }

        /// <summary>
        /// Turned on by the first row tap and never turned off.
        /// </summary>
        public bool IsViewMatches
        {
            get { return _isViewMatches; }
            set { SetProperty(ref _isViewMatches, value); }
        }
        public ObservableCollection<TotoHistoryMatchRow> MatchesItems
        {
            get { return _matchesItems; }
            set { SetProperty(ref _matchesItems, value); }
        }

        public int PredictionCorrectResultsCount
        {
            get { return _predictionCorrectResultsCount; }
            set { SetProperty(ref _predictionCorrectResultsCount, value); }
        }

        public int PredictionPrize
        {
            get { return _predictionPrize; }
            set { SetProperty(ref _predictionPrize, value); }
        }

        public bool IsViewResults
        {
            get { return _isViewResults; }
            set { SetProperty(ref _isViewResults, value); }
        }
        public ObservableCollection<TotoHistoryResultRow> ResultsItems
        {
            get { return _resultsItems; }
            set { SetProperty(ref _resultsItems, value); }
        }
    }
}
