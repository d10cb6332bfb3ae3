// Declarations only, for the plugin interfaces in src/GooglePlayGames/ that nothing in the game
// calls: they only have to compile.
namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration
    {
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
    }

    public enum CommonStatusCodes
    {
        Success = 0,
    }

    public class PlayerStats
    {
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
}
