using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Provides information about the operator selector value changed event.
/// </summary>
public  class  IgbOperatorSelectorValueChangedEventArgs : BaseRendererElement
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // Client-side type name for the arguments of this event.
        get { return "OperatorSelectorValueChangedEventArgs"; }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOperatorSelectorValueChangedEventArgs"/>.
    /// </summary>
    public IgbOperatorSelectorValueChangedEventArgs() : base()
    {
    }

    /// <summary>
    /// Gets or sets the old value.
    /// </summary>
    private ColumnComparisonConditionOperatorType _oldValue;
    /// <summary>
    /// Gets or sets the old value.
    /// </summary>
    [Parameter]
    public ColumnComparisonConditionOperatorType OldValue
    {
        get { return this._oldValue; }
        set
        {
            // The first assignment marks the property dirty even when it equals the enum default.
            // An event that sets OldValue to the default therefore still sends it.
            if (this._oldValue != value || !this.IsPropDirty("OldValue"))
            {
                this.MarkPropDirty("OldValue");
            }
            this._oldValue = value;
        }
    }

    /// <summary>
    /// Gets or sets the new value.
    /// </summary>
    private ColumnComparisonConditionOperatorType _newValue;
    /// <summary>
    /// Gets or sets the new value.
    /// </summary>
    [Parameter]
    public ColumnComparisonConditionOperatorType NewValue
    {
        get { return this._newValue; }
        set
        {
            if (this._newValue != value || !this.IsPropDirty("NewValue"))
            {
                this.MarkPropDirty("NewValue");
            }
            this._newValue = value;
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
        return null;
    }

    #endregion

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        // Enums are written with AddEnumProp here and with EnumToString in ToEventJson.
        // FromEventJson reads them back with StringToEnum, so each value round-trips by its name.
        if(this.IsPropDirty("OldValue")) { ser.AddEnumProp("oldValue", this._oldValue); }
        if(this.IsPropDirty("NewValue")) { ser.AddEnumProp("newValue", this._newValue); }
    }

    /// <summary>
    /// Converts this instance to an object for event remoting.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments to populate.</param>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) 
    {
        base.ToEventJson(control, args);
        if (this.IsPropDirty("OldValue")) { args["oldValue"] = this.EnumToString<ColumnComparisonConditionOperatorType>(this._oldValue); }
        if (this.IsPropDirty("NewValue")) { args["newValue"] = this.EnumToString<ColumnComparisonConditionOperatorType>(this._newValue); }
    }

    /// <summary>
    /// Populates recieved event arguments.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments recieved.</param>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        // Only keys present in args are read, and missing keys keep their prior values. Both
        // setters run with SuppressParentNotify raised.
        if (args.ContainsKey("oldValue")) { this.OldValue = this.StringToEnum<ColumnComparisonConditionOperatorType>(args["oldValue"]); }
        if (args.ContainsKey("newValue")) { this.NewValue = this.StringToEnum<ColumnComparisonConditionOperatorType>(args["newValue"]); }
        this.SuppressParentNotify = false;
    }

    #endregion
}
}
