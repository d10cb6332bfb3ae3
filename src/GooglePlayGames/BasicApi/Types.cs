namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Data sources used when loading data.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Read from the local cache or, if not available, from a remote source.
        /// </summary>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Read from a remote source.
        /// </summary>
        ReadNetworkOnly = 1,
    }

    /// <summary>
    /// Specify anchoring of popups.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// Horizontal position constant for a popup at the top of the screen or container.
        /// </summary>
        TOP = 48,

        /// <summary>
        /// Horizontal position constant for a popup at the bottom of the screen or container.
        /// </summary>
        BOTTOM = 80,

        /// <summary>
        /// Horizontal position constant for a popup to the left of the screen or container.
        /// </summary>
        LEFT = 3,

        /// <summary>
        /// Horizontal position constant for a popup to the right of the screen or container.
        /// </summary>
        RIGHT = 5,

        /// <summary>
        /// Horizontal position constant for a popup anchored at the center of the screen or container.
        /// </summary>
        CENTER_HORIZONTAL = 1
    }
}
