namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The callback receives a FilterFactory and must return the IgbFilterExpression it builds.
    /// </summary>
    public delegate IgbFilterExpression DataSourceFilterBuilderBuildCallback(FilterFactory b);
}
