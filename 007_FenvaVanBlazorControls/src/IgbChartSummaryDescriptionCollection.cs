using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Collection of <see cref="IgbChartSummaryDescription" />.
/// </summary>
public class IgbChartSummaryDescriptionCollection : BaseCollection<IgbChartSummaryDescription>
{
    /// <summary>
    /// Creates the component.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    /// <param name="propertyName">Name of the propery.</param>    
    public IgbChartSummaryDescriptionCollection(Object parent, string propertyName) : base(parent, propertyName)
    {
    }
}
