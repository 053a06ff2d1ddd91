/*
 * One entry in a day's earnings: its kind from the nested enum (WatchAndInstall or Bonus24), an
 * indicator color, a name and a description.
 */
using System;
using MvvmCross.UI;

namespace ELVILIX.Core.Models.Calendar
{
    public class CalendarDayEarningItem
    {
        public CalendarDayEarningItem()
        {
        }


        public enum ItemType
        {
            WatchAndInstall,
            Bonus24
        }


        public ItemType Type { get; set; }


        public MvxColor ColorIndicator { get; set; }


        public string Name { get; set; }

        public string Description { get; set; }
    }
}
