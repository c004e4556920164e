using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Provides data for the series event.
/// </summary>
public class IgbChartSeriesEventArgs : BaseRendererElement 
{
    /// <summary>
    /// The series this event is about. It is attached as a child while held.
    /// </summary>
    private IgbSeries _series;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartSeriesEventArgs";

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartSeriesEventArgs() : base()
    {
    
    }

    /// <summary>
    /// The series that is being added.
    /// </summary>
    [Parameter]
    public IgbSeries Series
    {
        get
        {
            return _series;
        }
        set
        {
            // Marked dirty on every assignment, even of the same instance or null. Detaching
            // before attaching leaves only the current series attached.
            MarkPropDirty("Series");
            if (_series != null)
            {
                DetachChild(_series);
            }
            if (value != null)
            {
                AttachChild(value);
            }
            _series = value;
        }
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

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        // Written only when dirty, so an args object whose Series was never assigned serializes
        // nothing of its own.
        if (this.IsPropDirty("Series"))
        {
            ser.AddSerializableProp("series", _series);
        }
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
        if (IsPropDirty("Series"))
        {
            args["series"] = this.ObjectToParam(_series);
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Raised while the received series passes through the setter, and cleared afterwards.
        SuppressParentNotify = true;

        // A missing key leaves Series unchanged. A present key replaces it and detaches the
        // previous series.
        if (args.ContainsKey("series"))
        {
            this.Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
        }

        SuppressParentNotify = false;
    }
}
