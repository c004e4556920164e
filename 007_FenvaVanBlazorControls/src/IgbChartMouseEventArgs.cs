using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Provides data for chart mouse events.
/// </summary>
public class IgbChartMouseEventArgs : BaseRendererElement 
{
    /// <summary>
    /// The two Ref fields hold reference names that the OnRefChanged callbacks report for
    /// OriginalSource and Item.
    /// </summary>
    private string _originalSourceRef;
    private Object _originalSource;
    private string _originalSourceScript;
    private string _itemRef;
    private Object _item;
    private string _itemScript;
    private IgbSeries _series;
    /// <summary>
    /// Positions start at (NaN, NaN), so a position never received stays distinct from a real (0,
    /// 0). A fresh instance reads (NaN, NaN) until plotAreaPosition, chartPosition or worldPosition
    /// arrives.
    /// </summary>
    private Point _plotAreaPosition = new Point(Double.NaN, Double.NaN);
    private Point _chartPosition = new Point(Double.NaN, Double.NaN);
    private Point _worldPosition = new Point(Double.NaN, Double.NaN);
    private IgbSeriesViewer _chart;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartMouseEventArgs";

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartMouseEventArgs() : base()
    {
    
    }

    /// <summary>
    /// The original underlying source object from where the event item came from.
    /// </summary>
    public Object OriginalSource
    {
        get
        {
            return _originalSource;
        }
        // Protected and not a [Parameter]. Within this class only FromEventJson assigns it.
        protected set
        {
            var oldValue = _originalSource;
            // After any assignment "OriginalSource" is dirty. Object != is a reference comparison.
            if (oldValue != value ||
                !IsPropDirty("OriginalSource"))
            {
                MarkPropDirty("OriginalSource");
                _originalSource = value;
                OnRefChanged("OriginalSource", oldValue, value, false, false, 
                    (refName, old, newValue) =>
                {
                    _originalSourceRef = refName;
                    MarkPropDirty("OriginalSourceRef");                   
                });

            }
        }
    }

    /// <summary>
    /// The original underlying source object from where the event item came from.
    /// </summary>
    [Parameter]
    public string OriginalSourceScript
    {
        get
        {
            return _originalSourceScript;
        }
        set
        {
            var oldValue = _originalSourceScript;
            // OriginalSourceScript shares the "OriginalSource" dirty flag and _originalSourceRef
            // with OriginalSource, so the last one set decides the reference name.
            if (oldValue != value ||
                !IsPropDirty("OriginalSource"))
            {
                MarkPropDirty("OriginalSource");
                _originalSourceScript = value;
                OnRefChanged("OriginalSource", oldValue, value, true, false, 
                    (refName, old, newValue) =>
                {
                    _originalSourceRef = refName;
                    MarkPropDirty("OriginalSourceRef");                   
                });

            }
        }
    }

    /// <summary>
    /// The item that we were hovered last.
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
            // After any assignment "Item" is dirty, including when the same reference is assigned
            // again.
            if (oldValue != value ||
                !IsPropDirty("Item"))
            {
                MarkPropDirty("Item");
                _item = value;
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
    /// The item that we were hovered last.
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
            if (oldValue != value ||
                !IsPropDirty("Item"))
            {
                // ItemScript shares the "Item" dirty flag and _itemRef with Item.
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
    /// The series that we were last hovering.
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
            // Marked dirty on every assignment. The old series is detached before the new one is
            // attached.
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
    /// Pixel position relative to the underlying plot area surface..
    /// </summary>
    [Parameter]
    public Point PlotAreaPosition
    {
        get
        {
            return _plotAreaPosition;
        }
        set
        {
            // The value is always stored. The check only skips re-marking a flag that is already
            // set, so after any assignment the position is dirty.
            if (_plotAreaPosition != value ||
                !IsPropDirty("PlotAreaPosition"))
            {
                MarkPropDirty("PlotAreaPosition");
            }
            _plotAreaPosition = value;
        }
    }

    /// <summary>
    /// Pixel position relative to the render surface of the chart itself.
    /// </summary>
    public Point ChartPosition
    {
        get
        {
            return _chartPosition;
        }
        // Protected, so outside callers cannot set it. Within this class only FromEventJson
        // assigns it.
        protected set
        {
            if (_chartPosition != value ||
                !IsPropDirty("ChartPosition"))
            {
                MarkPropDirty("ChartPosition");
            }
            _chartPosition = value;
        }
    }

    /// <summary>
    /// Projected geographic world position relative to the rendering surface.
    /// </summary>
    [Parameter]
    public Point WorldPosition
    {
        get
        {
            return _worldPosition;
        }
        set
        {
            if (_worldPosition != value ||
                !IsPropDirty("WorldPosition"))
            {
                MarkPropDirty("WorldPosition");
            }
            _worldPosition = value;
        }
    }

    /// <summary>
    /// The chart that we were last hovering.
    /// </summary>
    [Parameter]
    public IgbSeriesViewer Chart
    {
        get
        {
            return _chart;
        }
        set
        {
            // The chart is stored but not attached as a child, unlike Series.
            if (_chart != value ||
                !IsPropDirty("Chart"))
            {
                MarkPropDirty("Chart");
            }
            _chart = value;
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
    /// Gets the position of the event for a given <see cref="IgbDataChart" />.
    /// </summary>
    /// <param name="relativeTo">Optional ElementReference for an element to calculate the point's position relative to. If omitted, or not a valid element the chart's root element will be used.</param>
    public async Task<Point> GetPositionAsync(Object relativeTo)
    {
        // Calls the same browser method "getPosition" as GetPosition, but awaits the result
        // instead of using InvokeMethodSync. relativeTo may be null. The returned JSON is turned
        // into a Point by JsonToPoint.
        var res = await InvokeMethod(
        "getPosition",
        new object[]{this.ObjectToParam(relativeTo)},
            new string[] { "Json" });
        return JsonToPoint(res);
    }

    /// <summary>
    /// Gets the position of the event for a given <see cref="IgbDataChart" />.
    /// </summary>
    /// <param name="relativeTo">Optional ElementReference for an element to calculate the point's position relative to. If omitted, or not a valid element the chart's root element will be used.</param>
    public Point GetPosition(Object relativeTo)
    {
        // Synchronous counterpart of GetPositionAsync, with the same arguments and the same
        // conversion.
        var res = InvokeMethodSync(
        "getPosition",
        new object[]{this.ObjectToParam(relativeTo)},
            new string[] { "Json" });
        return JsonToPoint(res);
    }

    /// <summary>
    /// OriginalSource and Item are not serialized here. They travel only through ToEventJson.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        if (this.IsPropDirty("Series"))
        {
            ser.AddSerializableProp("series", _series);
        }
        if (this.IsPropDirty("PlotAreaPosition"))
        {
            ser.AddPointProp("plotAreaPosition", _plotAreaPosition);
        }
        if (this.IsPropDirty("ChartPosition"))
        {
            ser.AddPointProp("chartPosition", _chartPosition);
        }
        if (this.IsPropDirty("WorldPosition"))
        {
            ser.AddPointProp("worldPosition", _worldPosition);
        }
        if (this.IsPropDirty("Chart"))
        {
            ser.AddSerializableProp("chart", _chart);
        }
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        // Points go through PointToJson and objects through ObjectToParam. A property never
        // assigned is never dirty, so its key is left out of args.
        base.ToEventJson(control, args);
        if (IsPropDirty("OriginalSource"))
        {
            args["originalSource"] = this.ObjectToParam(_originalSource);
        }
        if (IsPropDirty("Item"))
        {
            args["item"] = this.ObjectToParam(_item);
        }
        if (IsPropDirty("Series"))
        {
            args["series"] = this.ObjectToParam(_series);
        }
        if (IsPropDirty("PlotAreaPosition"))
        {
            args["plotAreaPosition"] = this.PointToJson(_plotAreaPosition);
        }
        if (IsPropDirty("ChartPosition"))
        {
            args["chartPosition"] = this.PointToJson(_chartPosition);
        }
        if (IsPropDirty("WorldPosition"))
        {
            args["worldPosition"] = this.PointToJson(_worldPosition);
        }
        if (IsPropDirty("Chart"))
        {
            args["chart"] = this.ObjectToParam(_chart);
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        // Each key is optional. Only the keys present are applied, in this order, through the
        // setters.
        if (args.ContainsKey("originalSource"))
        {
            this.OriginalSource = (Object)ConvertReturnValue(args["originalSource"]);
        }

        if (args.ContainsKey("item"))
        {
            this.Item = (Object)ConvertReturnValue(args["item"]);
        }

        if (args.ContainsKey("series"))
        {
            this.Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
        }

        if (args.ContainsKey("plotAreaPosition"))
        {
            this.PlotAreaPosition = this.JsonToPoint(args["plotAreaPosition"]);
        }

        if (args.ContainsKey("chartPosition"))
        {
            this.ChartPosition = this.JsonToPoint(args["chartPosition"]);
        }

        if (args.ContainsKey("worldPosition"))
        {
            this.WorldPosition = this.JsonToPoint(args["worldPosition"]);
        }

        if (args.ContainsKey("chart"))
        {
            // The type name is "SeriesViewer", which matches the declared type IgbSeriesViewer
            // rather than the property name Chart.
            this.Chart = (IgbSeriesViewer)ConvertReturnValue(args["chart"], "SeriesViewer", true);
        }

        SuppressParentNotify = false;
    }
}
