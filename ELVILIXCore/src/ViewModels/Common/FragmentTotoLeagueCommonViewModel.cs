/*
 * The page of one TOTO league, opened from a league button of the TOTO page with that league.
 */
using ELVILIX.Core.Models.TOTO;
using ELVILIX.Core.ViewModels.Base;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentTotoLeagueCommonViewModel : FragmentBaseViewModel<LeagueType>
    {
        public FragmentTotoLeagueCommonViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        public LeagueType League { get; private set; }

        public override void Prepare(LeagueType league)
        {
            League = league;
        }
    }
}
