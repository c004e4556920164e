namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of selected aggregations. Its parent and property name are passed to
    /// BaseCollection.
    /// </summary>
    public class IgbToolActionFieldSelectorSelectedAggregationsCollection : BaseCollection<IgbToolActionFieldSelectorSelectedAggregation>
    {
        public IgbToolActionFieldSelectorSelectedAggregationsCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
