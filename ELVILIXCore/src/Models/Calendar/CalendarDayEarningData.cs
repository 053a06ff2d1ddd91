/*
 * Pairs one date with its list of earning entries. Earnings stays null until a caller assigns a
 * list.
 */
using System;
using System.Collections.Generic;

namespace ELVILIX.Core.Models.Calendar
{
    public class CalendarDayEarningData
    {
        public CalendarDayEarningData()
        {
        }

        public List<CalendarDayEarningItem> Earnings { get; set; }

        public DateTime Date { get; set; }


	}
}
