using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// An object that can group data sourced from a <see cref="IgbDataChart" />
/// </summary>
public class IgbChartGroupDescription : IgbChartSortDescription 
{
    private static bool _marshalByValue = true;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartGroupDescription";

    /// <summary>
    /// Register is called only while no load has been requested for this runtime. Repeated calls
    /// stay cheap.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if(!IgbChartGroupDescriptionModule.IsLoadRequested(IgBlazor))
        {
            IgbChartGroupDescriptionModule.Register(IgBlazor);
        }
    }

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartGroupDescription() : base()
    {
    
    }

    /// <summary>
    /// Finds a sub-element by its name.
    /// </summary>
    /// <param name="name">The element name to search for.</param>
    /// <returns>A <see cref="BaseRendererElement" />.</returns>
    public override object FindByName(string name)
    {
        var core = base.FindByName(name);
        if (core != null)
        {
            return core;
        }

        BaseRendererElement iter = null;

        if (iter != null)
        {
            return iter;
        }

        return null;
    }

    /// <summary>
    /// No properties of its own. Field and SortDirection are written by IgbChartSortDescription
    /// through the base call.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // No properties of its own to read. The base has already applied field and sortDirection.
        SuppressParentNotify = true;

        SuppressParentNotify = false;
    }
}
