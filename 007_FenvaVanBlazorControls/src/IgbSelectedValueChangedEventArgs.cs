using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Object SelectedValueChangedEventArgs
/// </summary>
public class IgbSelectedValueChangedEventArgs : BaseRendererElement
{
    #region Registration and factory

    public override string Type => "SelectedValueChangedEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectedValueChangedEventArgs.
    /// </summary>
    public IgbSelectedValueChangedEventArgs() {}

    #endregion
    /// <summary>
    /// Both values start at DateTime.MinValue. Args that the renderer never filled report MinValue,
    /// since a DateTime cannot be null.
    /// </summary>
    DateTime _oldValue = DateTime.MinValue;
    DateTime _newValue = DateTime.MinValue;

    #region Public properties

    /// <summary>
    /// <para>Get/set the OldValue of the igbSelectedValueChangedEventArgs.</para>
    /// <value>A `Date` value.</value>
    /// </summary>
    [Parameter]
    public DateTime OldValue
    {
        get
        {
            return _oldValue;
        }
        set
        {
            // DateTime equality compares ticks only. A UTC and a local value with the same ticks
            // count as equal and are not re-marked once dirty.
            if (_oldValue != value || !IsPropDirty(nameof(OldValue)))
            {
                MarkPropDirty(nameof(OldValue));
            }
            _oldValue = value;
        }
    }

    /// <summary>
    /// <para>Get/set the NewValue of the igbSelectedValueChangedEventArgs.</para>
    /// <value>A `Date` value.</value>
    /// </summary>
    [Parameter]
    public DateTime NewValue
    {
        get
        {
            return _newValue;
        }
        set
        {
            if (_newValue != value || !IsPropDirty(nameof(NewValue)))
            {
                MarkPropDirty(nameof(NewValue));
            }
            _newValue = value;
        }
    }

        public override object FindByName(string name)
        {
        object fromBase = base.FindByName(name);
        if (fromBase != null)
        {
            return fromBase;
        }

        return null;
        }

    #endregion // Public properties

    #region Internal implementations

    internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty(nameof(OldValue)))
            {
                // Dates go through the serializer's DateTime property here, while the event JSON
                // uses DateToString.
                ser.AddDateTimeProp("oldValue", _oldValue);
            }

            if (IsPropDirty(nameof(NewValue)))
            {
                ser.AddDateTimeProp("newValue", _newValue);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty(nameof(OldValue)))
            {
                args[ "oldValue"] = this.DateToString(this._oldValue);
            }

            if (IsPropDirty(nameof(NewValue)))
            {
                args[ "newValue"] = this.DateToString(this._newValue);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while OldValue and NewValue are set from the renderer's
            // dates.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("oldValue"))
            {
                this.OldValue = ReturnToDate(args["oldValue"]);
            }

            if (args.ContainsKey("newValue"))
            {
                this.NewValue = ReturnToDate(args["newValue"]);
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
