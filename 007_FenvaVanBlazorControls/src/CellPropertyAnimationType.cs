using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Enum used to indicate the resolvable type used to interpolate between cell objects.
    /// This is exposed as a member of the CellPropertyUpdatingEventArgs.
    /// </summary>
    public enum CellPropertyAnimationType
    {
        /// <summary>
        /// DoubleValue is zero and the default, and None is 11. IntValue is 6 here, which differs
        /// from DataSourceSchemaPropertyType.
        /// </summary>
        DoubleValue = 0,
        NumberValue = 1,
        BrushValue = 2,
        FontValue = 3,
        EnumValue = 4,
        BoolValue = 5,
        IntValue = 6,
        DateValue = 7,
        StringValue = 8,
        ObjectValue = 9,
        IgnoredValue = 10,
        None = 11,
    }
}
