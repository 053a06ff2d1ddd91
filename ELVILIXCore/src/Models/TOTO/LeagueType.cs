/*
 * Enum of league choices, with All as the default value 0.
 */
using Newtonsoft.Json;

namespace ELVILIX.Core.Models.TOTO
{
    public enum LeagueType
    {
        All,
        NBA,
        MLB,
        NHL,
        EnglandPremierLeague
    }
}
