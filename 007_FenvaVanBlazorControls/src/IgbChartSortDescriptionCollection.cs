using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Collection of <see cref="IgbChartSortDescription" />.
/// </summary>
public class IgbChartSortDescriptionCollection : BaseCollection<IgbChartSortDescription>
{
    /// <summary>
    /// Creates the component.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    /// <param name="propertyName">Name of the propery.</param>    
    public IgbChartSortDescriptionCollection(Object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
