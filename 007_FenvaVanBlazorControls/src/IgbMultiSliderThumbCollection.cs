using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Thumb list that its parent holds under propertyName. All behaviour comes from
    /// BaseCollection.
    /// </summary>
    public class IgbMultiSliderThumbCollection : BaseCollection<IgbMultiSliderThumb>
    {
        public IgbMultiSliderThumbCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
