/*
 * Delegate shape for reporting progress on an id, finishing through a bool callback.
 */
using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames
{
    using System;

    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
