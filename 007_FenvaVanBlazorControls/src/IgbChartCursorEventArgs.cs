using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Provides data for the cursor event.
/// </summary>
public class IgbChartCursorEventArgs : BaseRendererElement 
{
    /// <summary>
    /// Holds the reference name that OnRefChanged reports for Item or ItemScript. Both setters
    /// write it and mark "ItemRef" dirty.
    /// </summary>
    private string _itemRef;
    private Object _item;
    private string _itemScript;
    private IgbSeries _series;
    private IgbSeriesViewer _seriesViewer;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartCursorEventArgs";

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartCursorEventArgs() : base()
    {
    
    }

    /// <summary>
    /// An event item that the cursor was last pressed/clicked at.
    /// </summary>
    [Parameter]
    public Object Item
    {
        get
        {
            return _item;
        }
        set
        {
            var oldValue = _item;
            // After any assignment "Item" is dirty, null included: an unchanged value still passes
            // while the flag is unset. Object != compares references, so assigning a boxed 5 twice
            // counts as a change both times.
            if (oldValue != value ||
                !IsPropDirty("Item"))
            {
                MarkPropDirty("Item");
                _item = value;
                // The callback receives the reference name chosen for the new value and stores it
                // in _itemRef.
                OnRefChanged("Item", oldValue, value, false, false, 
                    (refName, old, newValue) =>
                {
                    _itemRef = refName;
                    MarkPropDirty("ItemRef");                   
                });

            }
        }
    }

    /// <summary>
    /// An event item that the cursor was last pressed/clicked at.
    /// </summary>
    [Parameter]
    public string ItemScript
    {
        get
        {
            return _itemScript;
        }
        set
        {
            var oldValue = _itemScript;
            // ItemScript shares the "Item" dirty flag and the _itemRef slot with Item, so
            // whichever of the two was set last decides _itemRef.
            if (oldValue != value ||
                !IsPropDirty("Item"))
            {
                MarkPropDirty("Item");
                _itemScript = value;
                OnRefChanged("Item", oldValue, value, true, false, 
                    (refName, old, newValue) =>
                {
                    _itemRef = refName;
                    MarkPropDirty("ItemRef");                   
                });

            }
        }
    }

    /// <summary>
    /// The series we were hovering last.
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
            // Marked dirty on every assignment, even of the same instance or null. The old series
            // is detached before the new one is attached, so only the current series stays a child
            // of this element.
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
    /// The chart for which the cursor was last pressed/clicked.
    /// </summary>
    [Parameter]
    public IgbSeriesViewer SeriesViewer
    {
        get
        {
            return _seriesViewer;
        }
        set
        {
            // Unlike Series, the viewer is stored but never attached as a child. The check only
            // skips re-marking a flag that is already set.
            if (_seriesViewer != value ||
                !IsPropDirty("SeriesViewer"))
            {
                MarkPropDirty("SeriesViewer");
            }
            _seriesViewer = value;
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

    /// <summary>
    /// Only dirty properties are written. Item is not serialized here and travels only through
    /// ToEventJson.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        if (this.IsPropDirty("Series"))
        {
            ser.AddSerializableProp("series", _series);
        }
        if (this.IsPropDirty("SeriesViewer"))
        {
            ser.AddSerializableProp("seriesViewer", _seriesViewer);
        }
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
        if (IsPropDirty("Item"))
        {
            args["item"] = this.ObjectToParam(_item);
        }
        if (IsPropDirty("Series"))
        {
            args["series"] = this.ObjectToParam(_series);
        }
        if (IsPropDirty("SeriesViewer"))
        {
            args["seriesViewer"] = this.ObjectToParam(_seriesViewer);
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Raised while the received values pass through the setters, which mark each of them
        // dirty, and cleared after the last one.
        SuppressParentNotify = true;

        // A missing key leaves the current value untouched. A present key goes through the setter
        // even when its value is null.
        if (args.ContainsKey("item"))
        {
            this.Item = (Object)ConvertReturnValue(args["item"]);
        }

        if (args.ContainsKey("series"))
        {
            // Series and SeriesViewer are converted with a type name, and Item is converted
            // without one.
            this.Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
        }

        if (args.ContainsKey("seriesViewer"))
        {
            this.SeriesViewer = (IgbSeriesViewer)ConvertReturnValue(args["seriesViewer"], "SeriesViewer", true);
        }

        SuppressParentNotify = false;
    }
}
