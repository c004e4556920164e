using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
public class IgbSeriesLayerCollection : BaseCollection<IgbSeriesLayer>
{
    /// <summary>
    /// The parent and property name go to the base collection, which links the layers to the owning
    /// property.
    /// </summary>
    public IgbSeriesLayerCollection(object parent, string propertyName)
        : base(parent, propertyName)
    {
    }
}

} // FenvaVan.Blazor.Controls
