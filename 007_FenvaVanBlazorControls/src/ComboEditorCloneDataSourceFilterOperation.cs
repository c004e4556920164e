using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Enum used to specify an alteration operation to apply to the filter expressions when cloning a data source.
    /// </summary>
    public enum ComboEditorCloneDataSourceFilterOperation
    {
        /// <summary>
        /// This matches CloneDataSourceFilterOperation member for member. Convert between them with
        /// an explicit cast.
        /// </summary>
        None = 0,
        ValueToText = 1,
        TextToValue = 2
    }
}
