namespace GooglePlayGames
{
    using System;
    using GooglePlayGames.BasicApi;

    /// <summary>
    /// The Set and Add methods configure what is requested. GetEmail, GetAuthCode and GetIdToken
    /// return the fetched values.
    /// </summary>
    internal interface TokenClient
    {
        string GetEmail();

        string GetAuthCode();

        string GetIdToken();

        /// <summary>
        /// Gets an auth code that can be exchanged for an OAuth access token on behalf of another
        /// server.
        /// This always returns a new token. It does not cache the returned token.
        /// </summary>
        /// <returns>An authentication token that can be exchanged for the OAuth access token.
        /// </returns>
        void GetAnotherServerAuthCode(
            bool reAuthenticateIfNeeded,
            Action<string> callback);

        /// <summary>
        /// Deletes the correct cached OAuth token.
        /// </summary>
        void Signout();

        void SetRequestAuthCode(bool flag, bool forceRefresh);

        void SetRequestEmail(bool flag);

        void SetRequestIdToken(bool flag);

        void SetWebClientId(string webClientId);

        void SetAccountName(string accountName);

        void AddOauthScopes(string[] scopes);

        /// <summary>
        /// Sets whether to show popups. This is NO-OP on Android.
        /// </summary>
        void SetHidePopups(bool flag);

        /// <summary>
        /// FetchTokens reports its outcome to the callback as an int code.
        /// </summary>
        bool NeedsToRun();
        void FetchTokens(Action<int> callback);
    }
}
