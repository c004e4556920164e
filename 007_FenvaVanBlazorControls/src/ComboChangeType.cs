using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of event that triggered IgbCombo.SelectionChange.
    /// </summary>
    public enum ComboChangeType
    {
        /// <summary>
        /// Selection is zero, so a default value reads as a selection.
        /// </summary>
        Selection = 0,
        Deselection = 1,
        Addition = 2
    }
}
