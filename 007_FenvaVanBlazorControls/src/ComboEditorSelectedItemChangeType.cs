using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of event that triggered IgbCombo.OnSelectionChange.
    /// </summary>
    public enum ComboEditorSelectedItemChangeType
    {
        /// <summary>
        /// Value is zero and therefore the default change type.
        /// </summary>
        Value = 0,
        Text = 1,
        Row = 2
    }
}
