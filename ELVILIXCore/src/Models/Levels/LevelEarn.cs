/*
 * Plain per-level earnings record holding point amounts by source and by bonus for one level
 * number, with no behavior or change notification.
 */
namespace ELVILIX.Core.Models.Levels
{
    public class LevelEarn
    {
        public LevelEarn()
		{

		}


        public int Level { get; set; }

        public int GamesPts { get; set; }

        public int SitesPts { get; set; }

        public int PassivePts { get; set; }

        public int Bonus24 { get; set; }

        public int Bonus30 { get; set; }

        public int BonusInstall { get; set; }

        public int BonusRun { get; set; }

	}
}
