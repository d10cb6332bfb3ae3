/*
 * Platform hooks for a client: build a platform configuration from client settings, create a token
 * client, and, given a raw API client pointer, fetch player stats through a status-coded callback
 * or set popup gravity.
 */
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    using System;
    using GooglePlayGames.Native.PInvoke;

    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration(
            PlayGamesClientConfiguration clientConfig);

        TokenClient CreateTokenClient(bool reset);

        // Used by native clients
        void GetPlayerStats(IntPtr apiClientPtr,
            Action<CommonStatusCodes, PlayerStats> callback);

        //Used by native clients
        void SetGravityForPopups(IntPtr apiClient, Gravity gravity);
    }

}
