/*
 * Limits for games and site surfing, with a maximum count, a maximum time and the time left for
 * each. It has no behavior.
 */
using System;

namespace ELVILIX.Core.Models.Home
{
    public class ServiceWorkManagerInfoData
    {
        public ServiceWorkManagerInfoData()
        {
        }


		public int GamesCountMax { get; set; }

		public TimeSpan GamesTimeMax { get; set; }

		public TimeSpan GamesTimeLeft { get; set; }


		public int SurfingSitesCountMax { get; set; }

		public TimeSpan SurfingTimeMax { get; set; }

		public TimeSpan SurfingTimeLeft { get; set; }

	}
}
