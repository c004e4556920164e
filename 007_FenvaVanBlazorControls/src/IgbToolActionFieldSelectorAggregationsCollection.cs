namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of aggregations. Its parent and property name are passed to BaseCollection.
    /// </summary>
    public class IgbToolActionFieldSelectorAggregationsCollection : BaseCollection<IgbToolActionFieldSelectorAggregation>
    {
        public IgbToolActionFieldSelectorAggregationsCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
