using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Enum used to specify a alteration operation to apply to the filter expressions when cloning a data source.
    /// </summary>
    public enum CloneDataSourceFilterOperation
    {
        /// <summary>
        /// This has the same names and numbers as ComboEditorCloneDataSourceFilterOperation, but it
        /// is a distinct type, so converting needs a cast.
        /// </summary>
        None = 0,
        ValueToText = 1,
        TextToValue = 2
    }
}
