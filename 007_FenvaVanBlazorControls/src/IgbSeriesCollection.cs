using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
public class IgbSeriesCollection : BaseCollection<IgbSeries>
{
    /// <summary>
    /// The parent and property name are handed to the base collection, which ties the series to the
    /// owning property.
    /// </summary>
    public IgbSeriesCollection(object parent, string propertyName)
        : base(parent, propertyName)
    {
    }
}

} // FenvaVan.Blazor.Controls
