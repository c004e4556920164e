using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Collection of <see cref="IgbChartGroupDescription" />.
/// </summary>
public class IgbChartGroupDescriptionCollection : BaseCollection<IgbChartGroupDescription>
{
    /// <summary>
    /// Creates the component.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    /// <param name="propertyName">Name of the propery.</param>    
    public IgbChartGroupDescriptionCollection(Object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
