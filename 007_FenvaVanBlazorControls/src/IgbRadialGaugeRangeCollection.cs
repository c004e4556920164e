namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialGaugeRangeCollection : BaseCollection<IgbRadialGaugeRange>
    {
        /// <summary>
        /// Owner and property name are passed unchanged to BaseCollection.
        /// </summary>
        public IgbRadialGaugeRangeCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
