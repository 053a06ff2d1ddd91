/*
 * Rows of the TOTO pages: a past prediction with its matches and results, a league's highest
 * earning, and a button that opens a league.
 */
using System.Collections.ObjectModel;
using MvvmCross.Commands;

namespace ELVILIX.Core.Models.TOTO
{
    public class TotoHistoryRow
    {
        public LeagueType League { get; set; }

        public int CorrenctResultsCount { get; set; }

        public int Prize { get; set; }

        public ObservableCollection<TotoHistoryMatchRow> MatchesItems { get; set; }

        public ObservableCollection<TotoHistoryResultRow> ResultsItems { get; set; }

        /// <summary>
        /// Set by the history page; shows this row's details there.
        /// </summary>
        public IMvxCommand ViewCommand { get; set; }
    }

    public class TotoHistoryMatchRow
    {
    }

    public class TotoHistoryResultRow
    {
    }

    public class TotoEarnTableRow
    {
        public string LegueName { get; set; }

        public int LegueMaxEarn { get; set; }
    }

    public class TotoLeagueButtonsRow
    {
        public string RowButtonText { get; set; }

        public IMvxCommand RowButtonCommand { get; set; }
    }
}
