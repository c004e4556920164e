namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The parent and propertyName arguments are passed to BaseCollection unchanged.
    /// </summary>
    public class IgbLinearGraphRangeCollection : BaseCollection<IgbLinearGraphRange> 
    {
        public IgbLinearGraphRangeCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
    }
}
