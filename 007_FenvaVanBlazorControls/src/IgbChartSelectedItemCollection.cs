using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Collection of <see cref="IgbChartSelection" />.
/// </summary>
public class IgbChartSelectedItemCollection : BaseCollection<IgbChartSelection>
{
    /// <summary>
    /// Creates the component.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    /// <param name="propertyName">Name of the propery.</param>    
    public IgbChartSelectedItemCollection(Object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
