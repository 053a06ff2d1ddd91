/*
 * Games and surfing counts with time left and maximum time, stamped with a last update time.
 * Nothing here checks the DateTime kind.
 */
using System;

namespace ELVILIX.Core.Models.Home
{
    public class MagnetServiceAppListData
    {
        public MagnetServiceAppListData()
        {
        }

        public DateTime LastUpdateTimeUTC { get; set; }


		public int GamesCount { get; set; }

		public TimeSpan GamesTimeLeft { get; set; }

		public TimeSpan GamesTimeMax { get; set; }


		public int SurfingSitesCount { get; set; }

		public TimeSpan SurfingTimeLeft { get; set; }

		public TimeSpan SurfingTimeMax { get; set; }

	}
}
