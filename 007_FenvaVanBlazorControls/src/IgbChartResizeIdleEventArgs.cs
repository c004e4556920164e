using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Provides data for resizing event.
/// </summary>
public class IgbChartResizeIdleEventArgs : BaseRendererElement 
{
    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartResizeIdleEventArgs";

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartResizeIdleEventArgs() : base()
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
    /// This type carries no properties of its own. Serialization and both event conversions only
    /// forward to the base.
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
        // Kept symmetric with the other event args. Nothing is assigned between raising and
        // clearing the flag.
        SuppressParentNotify = true;

        SuppressParentNotify = false;
    }
}
