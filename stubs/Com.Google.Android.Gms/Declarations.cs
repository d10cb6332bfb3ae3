// Declarations only, for the plugin interfaces in src/Com/Google/Android/Gms/ that nothing in the
// game calls: they only have to compile.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public interface PendingResult<R>
    {
    }

    public class GoogleApiClient
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
