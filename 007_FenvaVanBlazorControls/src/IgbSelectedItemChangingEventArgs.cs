using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Object SelectedItemChangingEventArgs
/// </summary>
public class IgbSelectedItemChangingEventArgs : IgbSelectedItemChangedEventArgs
{
    /// <summary>
    /// Cancel is added to the inherited OldItem and NewItem. Each override calls base first, so
    /// both items are handled along with cancel.
    /// </summary>
    bool _cancel;

    #region Registration and factory

    public override string Type => "SelectedItemChangingEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectedItemChangingEventArgs.
    /// </summary>
    public IgbSelectedItemChangingEventArgs() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Get/set the Cancel of the igbSelectedItemChangingEventArgs.</para>
    /// <value>A `bool` value.</value>
    /// </summary>
    [Parameter]
    public bool Cancel
    {
        get
        {
            return _cancel;
        }
        set
        {
            if (_cancel != value || !IsPropDirty(nameof(Cancel)))
            {
                MarkPropDirty(nameof(Cancel));
            }
            _cancel = value;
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

            if (IsPropDirty(nameof(Cancel)))
            {
               // As a serializer property, cancel is a boolean.
               ser.AddBooleanProp("cancel", this._cancel);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty(nameof(Cancel)))
            {
                // In the event JSON, cancel is a lowercase string, for example True becomes
                // "true".
                args[ "cancel"] = this._cancel.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while cancel is read back and turned on again afterwards.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("cancel"))
            {
                this.Cancel = ReturnToBoolean(args["cancel"]);
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
