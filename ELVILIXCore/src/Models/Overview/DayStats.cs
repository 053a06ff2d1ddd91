/*
 * Points earned on one day, by source, as the server reports them for the overview.
 */
using System;

namespace ELVILIX.Core.Models.Overview
{
    public class DayStats
    {
        public DateTime date { get; set; }

        public int gamespts { get; set; }

        public int sitespts { get; set; }

        public int installspts { get; set; }

        public int offerspts { get; set; }

        public int bonusespts { get; set; }
    }
}
