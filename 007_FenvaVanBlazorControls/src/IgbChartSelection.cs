using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Object representing ChartSelections.
/// </summary>
public class IgbChartSelection : BaseRendererElement 
{
    /// <summary>
    /// Item is a primitive value. It is written with AddPrimitiveProp and read back with
    /// ReturnToPrimitive, not passed as a reference.
    /// </summary>
    private Object _item;
    private string _seriesRef;
    private IgbSeries _series;
    private string _seriesScript;
    private IgbSeriesMatcher _matcher;
    private static bool _marshalByValue = true;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartSelection";

    /// <summary>
    /// Register runs only while no load has been requested for this runtime.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if(!IgbChartSelectionModule.IsLoadRequested(IgBlazor))
        {
            IgbChartSelectionModule.Register(IgBlazor);
        }
    }

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartSelection() : base()
    {
    
    }

    /// <summary>
    /// The object that is being selected.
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
            // After any assignment "Item" is dirty.
            if (_item != value ||
                !IsPropDirty("Item"))
            {
                MarkPropDirty("Item");
            }
            _item = value;
        }
    }

    /// <summary>
    /// The series the piece or slice selection belongs to if any.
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
            var oldValue = _series;
            // Series is held by reference, not attached as a child. OnRefChanged reports a name
            // that SerializeCore sends as seriesRef in place of the series.
            if (oldValue != value ||
                !IsPropDirty("Series"))
            {
                MarkPropDirty("Series");
                _series = value;
                OnRefChanged("Series", oldValue, value, false, true, 
                    (refName, old, newValue) =>
                {
                    _seriesRef = refName;
                    MarkPropDirty("SeriesRef");                   
                });

            }
        }
    }

    /// <summary>
    /// The series the piece or slice selection belongs to if any.
    /// </summary>
    [Parameter]
    public string SeriesScript
    {
        get
        {
            return _seriesScript;
        }
        set
        {
            var oldValue = _seriesScript;
            // SeriesScript shares the "Series" dirty flag and _seriesRef with Series, so whichever
            // was set last decides _seriesRef.
            if (oldValue != value ||
                !IsPropDirty("Series"))
            {
                MarkPropDirty("Series");
                _seriesScript = value;
                OnRefChanged("Series", oldValue, value, true, true, 
                    (refName, old, newValue) =>
                {
                    _seriesRef = refName;
                    MarkPropDirty("SeriesRef");                   
                });

            }
        }
    }

    /// <summary>
    /// The series selection matcher that generated this selection.
    /// </summary>
    [Parameter]
    public IgbSeriesMatcher Matcher
    {
        get
        {
            return _matcher;
        }
        set
        {
            // The matcher is owned. It is marked dirty on every assignment, the old one is
            // detached and the new one attached.
            MarkPropDirty("Matcher");
            if (_matcher != null)
            {
                DetachChild(_matcher);
            }
            if (value != null)
            {
                AttachChild(value);
            }
            _matcher = value;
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
        if (this.IsPropDirty("Item"))
        {
            ser.AddPrimitiveProp("item", _item);
        }
        // "SeriesRef" is marked only inside the OnRefChanged callbacks, not by the setters
        // directly.
        if (this.IsPropDirty("SeriesRef"))
        {
            ser.AddStringProp("seriesRef", _seriesRef);
        }
        if (this.IsPropDirty("Matcher"))
        {
            ser.AddSerializableProp("matcher", _matcher);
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
        // ToEventJson sends the series object when "Series" is dirty, while SerializeCore sends
        // only its reference name.
        if (IsPropDirty("Series"))
        {
            args["series"] = this.ObjectToParam(_series);
        }
        if (IsPropDirty("Matcher"))
        {
            args["matcher"] = this.ObjectToParam(_matcher);
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        if (args.ContainsKey("item"))
        {
            this.Item = (Object)(ReturnToPrimitive(args["item"]));
        }

        if (args.ContainsKey("series"))
        {
            // Converted without a type name, unlike matcher here and series in the event args.
            this.Series = (IgbSeries)ConvertReturnValue(args["series"]);
        }

        if (args.ContainsKey("matcher"))
        {
            this.Matcher = (IgbSeriesMatcher)ConvertReturnValue(args["matcher"], "SeriesMatcher", true);
        }

        SuppressParentNotify = false;
    }
}
