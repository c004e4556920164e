using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// An object that can sort data sourced from a <see cref="IgbDataChart" />
/// </summary>
public class IgbChartSortDescription : BaseRendererElement 
{
    private string _field;
    /// <summary>
    /// Until assigned, SortDirection holds the default value of ListSortDirection and is not dirty,
    /// so it is not sent.
    /// </summary>
    private ListSortDirection _sortDirection;
    private static bool _marshalByValue = true;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartSortDescription";

    /// <summary>
    /// Register runs only while no load has been requested for this runtime.
    /// IgbChartGroupDescription overrides this to load its own module.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if(!IgbChartSortDescriptionModule.IsLoadRequested(IgBlazor))
        {
            IgbChartSortDescriptionModule.Register(IgBlazor);
        }
    }

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartSortDescription() : base()
    {
    
    }

    /// <summary>
    /// The field / property to group by.
    /// </summary>
    [Parameter]
    public string Field
    {
        get
        {
            return _field;
        }
        set
        {
            // string != compares by value, and null is allowed. After any assignment "Field" is
            // dirty.
            if (_field != value ||
                !IsPropDirty("Field"))
            {
                MarkPropDirty("Field");
            }
            _field = value;
        }
    }

    /// <summary>
    /// The direction of the sort.
    /// </summary>
    [Parameter]
    public ListSortDirection SortDirection
    {
        get
        {
            return _sortDirection;
        }
        set
        {
            // After any assignment "SortDirection" is dirty, even when the same direction is
            // assigned again.
            if (_sortDirection != value ||
                !IsPropDirty("SortDirection"))
            {
                MarkPropDirty("SortDirection");
            }
            _sortDirection = value;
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
        // SortDirection is written with AddEnumProp. In event JSON it travels as the string from
        // EnumToString and is read back with StringToEnum, so those two must stay inverse for a
        // round trip.
        if (this.IsPropDirty("Field"))
        {
            ser.AddStringProp("field", _field);
        }
        if (this.IsPropDirty("SortDirection"))
        {
            ser.AddEnumProp("sortDirection", _sortDirection);
        }
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
        if (IsPropDirty("Field"))
        {
            // The field string is sent as is. A null field is sent as null.
            args["field"] = _field;
        }
        if (IsPropDirty("SortDirection"))
        {
            args["sortDirection"] = this.EnumToString(_sortDirection);
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        // Missing keys leave Field and SortDirection as they were.
        if (args.ContainsKey("field"))
        {
            this.Field = ReturnToString(args["field"]);
        }

        if (args.ContainsKey("sortDirection"))
        {
            this.SortDirection = this.StringToEnum<ListSortDirection>(args["sortDirection"]);
        }

        SuppressParentNotify = false;
    }
}
