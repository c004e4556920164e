using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the types of schema properties that a DataSource can contain.
    /// </summary>
    public enum DataSourceSchemaPropertyType
    {
        /// <summary>
        /// StringValue is zero and the default. The numbers differ from CellPropertyAnimationType,
        /// so casting between the two mismatches types.
        /// </summary>
        StringValue = 0,
        IntValue = 1,
        BooleanValue = 2,
        LongValue = 3,
        ShortValue = 4,
        DoubleValue = 5,
        DecimalValue = 6,
        SingleValue = 7,
        DateTimeValue = 8,
        DateTimeOffsetValue = 9,
        ByteValue = 10,
        ObjectValue = 11
    }
}
