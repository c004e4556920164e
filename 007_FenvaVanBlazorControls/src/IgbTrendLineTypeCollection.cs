namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of TrendLineType values, bound to a parent object and the property it fills.
    /// </summary>
    public class IgbTrendLineTypeCollection : BaseCollection<TrendLineType>
    {
        public IgbTrendLineTypeCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
