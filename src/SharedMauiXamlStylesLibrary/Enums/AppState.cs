namespace TelmeNia.Shared.Enums
{
    /// <summary>
    /// App state.
    /// </summary>
    public enum AppState
    {
        /// <summary>
        /// App is starting.
        /// </summary>
        Starting,

        /// <summary>
        /// App is in foreground.
        /// </summary>
        Foreground,

        /// <summary>
        /// App is in background.
        /// </summary>
        Background,
    }
}
