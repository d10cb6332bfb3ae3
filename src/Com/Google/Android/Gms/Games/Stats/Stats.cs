/*
 * Declares a stats service whose loadPlayerStats takes an API client and a bool and returns a
 * pending result, plus a Result subtype that adds a PlayerStats getter.
 */
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats {
    public interface Stats {
        PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }
}

namespace Com.Google.Android.Gms.Games.Stats {
    public interface Stats_LoadPlayerStatsResult : Result {
        Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
    }
}
