using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represent the indices of the IgbCheckboxList.
    /// </summary>
    public enum CheckboxListIndexType
    {
        /// <summary>
        /// Selected is zero, so the default value means Selected.
        /// </summary>
        Selected = 0,
        DeSelected = 1
    }
}
