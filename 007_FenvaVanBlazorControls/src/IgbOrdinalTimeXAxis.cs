using System;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Provides axis handling for ordinal discrete time.
/// </summary>
public  class  IgbOrdinalTimeXAxis : IgbCategoryXAxis
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // Identifies this axis's type on the client side.
        get { return "OrdinalTimeXAxis"; }
    }
    /// <summary>
    /// Makes sure all needed modules are loaded.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        // The axis module is registered only when no load has yet been requested for this runtime,
        // so many axes on one runtime request it once.
        if (!IgbOrdinalTimeXAxisModule.IsLoadRequested(this.IgBlazor))
        {
            IgbOrdinalTimeXAxisModule.Register(this.IgBlazor);
        }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOrdinalTimeXAxis"/>.
    /// </summary>
    public IgbOrdinalTimeXAxis() : base()
    {
    }

    /// <summary>
    /// Gets or sets the name of the member appearing in instances from the ItemsSource that represents a UTC DateTime value.
    /// </summary>
    private string _dateTimeMemberPath;
    /// <summary>
    /// Gets or sets the name of the member appearing in instances from the ItemsSource that represents a UTC DateTime value.
    /// </summary>
    [Parameter]
    public string DateTimeMemberPath
    {
        get { return this._dateTimeMemberPath; }
        set
        {
            // The first assignment marks the property dirty even when it is null, so an explicit
            // null is still sent.
            if (this._dateTimeMemberPath != value || !this.IsPropDirty("DateTimeMemberPath"))
            {
                this.MarkPropDirty("DateTimeMemberPath");
            }
            this._dateTimeMemberPath = value;
        }
    }

    /// <summary>
    /// Gets or sets the algorithm used for determining which ticks to display.
    /// </summary>
    private TimeAxisLabellingMode _labellingMode;
    /// <summary>
    /// Gets or sets the algorithm used for determining which ticks to display.
    /// </summary>
    [Parameter]
    public TimeAxisLabellingMode LabellingMode
    {
        get { return this._labellingMode; }
        set
        {
            if (this._labellingMode != value || !this.IsPropDirty("LabellingMode"))
            {
                this.MarkPropDirty("LabellingMode");
            }
            this._labellingMode = value;
        }
    }
    /// <summary>
    /// Gets a collection of collection of time formats to use for certain situations.
    /// </summary>
    private IgbTimeAxisLabelFormatCollection _labelFormats;
    /// <summary>
    /// Gets a collection of collection of time formats to use for certain situations.
    /// </summary>
    public IgbTimeAxisLabelFormatCollection LabelFormats
    {
        get
        {
            // The collection is created on first read, with this axis as its owner and
            // "LabelFormats" as its name. The protected setter can replace it.
            if (this._labelFormats == null)
            {
                this._labelFormats = new IgbTimeAxisLabelFormatCollection(this, "LabelFormats");
            }
            return this._labelFormats;
        }
        protected set
        {
            if (this._labelFormats != value || !this.IsPropDirty("LabelFormats"))
            {
                this.MarkPropDirty("LabelFormats");
            }
            this._labelFormats = value;
        }
    }
    /// <summary>
    /// Both bounds start at DateTime.MinValue. They are sent only when dirty, so a bound that is
    /// never assigned is never serialized.
    /// </summary>
    private System.DateTime _minimumValue = System.DateTime.MinValue;
    /// <summary>
    /// Gets or sets the minimum value for this OrdinalTimeXAxis.
    /// </summary>
    [Parameter]
    public System.DateTime MinimumValue
    {
        get { return this._minimumValue; }
        set
        {
            // DateTime inequality compares ticks only and ignores Kind. A UTC value and a Local
            // value with the same ticks count as equal.
            if (this._minimumValue != value || !this.IsPropDirty("MinimumValue"))
            {
                this.MarkPropDirty("MinimumValue");
            }
            this._minimumValue = value;
        }
    }
    private System.DateTime _maximumValue = System.DateTime.MinValue;
    /// <summary>
    /// Gets or sets the maximum value for this OrdinalTimeXAxis.
    /// </summary>
    [Parameter]
    public System.DateTime MaximumValue
    {
        get { return this._maximumValue; }
        set
        {
            if (this._maximumValue != value || !this.IsPropDirty("MaximumValue"))
            {
                this.MarkPropDirty("MaximumValue");
            }
            this._maximumValue = value;
        }
    }
    #region Implementation of IdentifiableElement

    /// <summary>
    /// Gets an element based on id or null if not found.
    /// </summary>
    /// <param name="name">The id to search for.</param>
    public override object FindByName(string name)
    {
        object __found = base.FindByName(name);
        if (__found != null)
        {
            return __found;
        }
        // The search falls through to the label formats only when the collection exists and
        // HasName reports the name. Reading the field does not create the collection.
        if (this._labelFormats != null && this._labelFormats.HasName(name))
        {
            return this._labelFormats.FindByName(name);
        }
        return null;
    }

    #endregion

    #region Implementation of IBlazorClientInvoker
    
    /// <summary>
    /// Gets a formatted label for the provided value.
    /// </summary>
    /// <param name="value">A value on the axis.</param>
    public async override Task<string> GetValueLabelAsync(double value) 
    {
        // The double is tagged "Number" for the client, and the reply is converted with
        // ReturnToString.
        var __task = await this.InvokeMethod(methodName: "getValueLabel", args: new object[] { value }, types: new string[] { "Number" }, refs: null);
        return this.ReturnToString(__task);
    }

    /// <summary>
    /// Gets a formatted label for the provided value.
    /// </summary>
    /// <param name="value">A value on the axis.</param>
    public override string GetValueLabel(double value) 
    {
        // Synchronous counterpart of GetValueLabelAsync, using the same method name and type tag.
        var __task = this.InvokeMethodSync("getValueLabel", new object[] { value }, new string[] { "Number" }, null);
        return this.ReturnToString(__task);
    }
    #endregion

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        if(this.IsPropDirty("DateTimeMemberPath")) { ser.AddStringProp("dateTimeMemberPath", this._dateTimeMemberPath); }
        if(this.IsPropDirty("LabellingMode")) { ser.AddEnumProp("labellingMode", this._labellingMode); }
        // This reads the field rather than the property, so serializing does not create the
        // collection.
        if(this.IsPropDirty("LabelFormats")) { 
            var __collection = this._labelFormats;
            ser.AddCollectionProp<IgbTimeAxisLabelFormat>("labelFormats", __collection);
        }
        if (this.IsPropDirty("MinimumValue")) { ser.AddDateTimeProp("minimumValue", this._minimumValue); }
        if (this.IsPropDirty("MaximumValue")) { ser.AddDateTimeProp("maximumValue", this._maximumValue); }
    }

    #endregion
}
}
