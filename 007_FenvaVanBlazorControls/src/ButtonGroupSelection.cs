namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines a type of selection in a button group. Single is single-selection (unselection is allowed). SingleRequired is single-selection, unselection is not allowed. Multiple is a multiple selection.
    /// </summary>
    public enum ButtonGroupSelection
    {
        /// <summary>
        /// Single is single-selection (unselection is allowed).
        /// </summary>
        Single,
        /// <summary>
        /// SingleRequired is single-selection, unselection is not allowed.
        /// </summary>
        [WCEnumName("single-required")]
        SingleRequired,
        /// <summary>
        /// Multiple is a multiple selection.
        /// </summary>
        Multiple
    }
}
