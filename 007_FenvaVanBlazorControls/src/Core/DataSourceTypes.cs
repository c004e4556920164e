namespace FenvaVan.Blazor.Controls
{
    /// <summary>The operators of an operation filter expression.</summary>
    public enum FilterExpressionOperatorType
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        And,
        Or,
        Not,
        Add,
        Subtract,
        Multiply,
        Divide,
        Modulo,
        Grouping
    }

    /// <summary>
    /// The schema of remote data that carries none: the names of its properties and their
    /// types, as the browser-side data source reads them (setSchema).
    /// </summary>
    public class DataSourceSchema
    {
        public string[] PropertyNames { get; set; }
        public DataSourceSchemaPropertyType[] PropertyTypes { get; set; }
        public string[] PrimaryKey { get; set; }
    }

    /// <summary>The value type of a column of unmarshalled data.</summary>
    internal enum JSDataSourceSchemaType
    {
        String,
        Number,
        Boolean,
        Date,
        Object
    }

    /// <summary>The context a data provider runs its requests in.</summary>
    public interface DataSourceExecutionContext
    {
    }

    /// <summary>What a data provider tells of the changes of its data.</summary>
    public interface DataSourceDataProviderUpdateNotifier
    {
    }

    /// <summary>A tile generator of a map imagery layer.</summary>
    public interface IgbTileGenerator
    {
    }

    /// <summary>The arguments of DynamicComponentChangingEventHandler.</summary>
    public class DynamicComponentChangingEventArgs : EventArgs
    {
    }

    /// <summary>The arguments of ComponentRendererReferenceResolver.</summary>
    public class ComponentRendererReferenceResolverEventArgs : EventArgs
    {
    }
}
