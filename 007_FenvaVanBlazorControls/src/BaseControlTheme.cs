namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides options for the available system themes.
    /// </summary>
    public enum BaseControlTheme
    {
        /// <summary>
        /// Default system theme. Applies a light or a dark appearance, based on the global <see cref="GlobalBaseControlTheme"/> setting.
        /// </summary>
        Default,
        /// <summary>
        /// A light Denali theme.
        /// </summary>
        DenaliLight,
        /// <summary>
        /// A light Material theme.
        /// </summary>
        MaterialLight,
        /// <summary>
        /// A light Slingshot theme.
        /// </summary>
        SlingshotLight,
        /// <summary>
        /// A dark Slingshot theme.
        /// </summary>
        SlingshotDark,
        /// <summary>
        /// A light Reveal theme.
        /// </summary>
        RevealLight,
        /// <summary>
        /// A dark Reveal theme.
        /// </summary>
        RevealDark
    }
}
