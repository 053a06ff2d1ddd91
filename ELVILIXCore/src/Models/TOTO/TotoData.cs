/*
 * The football prediction (TOTO) data of the controller: the earnings each league offers and the
 * user's past predictions.
 */
using System.Collections.Generic;

namespace ELVILIX.Core.Models.TOTO
{
    public class TotoData
    {
        public List<TotoLeagueEarn> LeaguesEarnItems { get; set; } = new List<TotoLeagueEarn>();

        public List<TotoHistoryRow> HistoryItems { get; set; } = new List<TotoHistoryRow>();
    }

    /// <summary>
    /// What one prediction in a league can earn at most.
    /// </summary>
    public class TotoLeagueEarn
    {
        public LeagueType League { get; set; }

        public int MaxEarn { get; set; }
    }
}
