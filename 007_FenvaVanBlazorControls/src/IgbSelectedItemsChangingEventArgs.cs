using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Object SelectedItemsChangingEventArgs
/// </summary>
public class IgbSelectedItemsChangingEventArgs : IgbSelectedItemsChangedEventArgs
{
    /// <summary>
    /// Cancel sits on top of the inherited three collections. Base overrides run first, so those
    /// collections are still serialized and read back.
    /// </summary>
    bool _cancel;

    #region Registration and factory

    public override string Type => "SelectedItemsChangingEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectedItemsChangingEventArgs.
    /// </summary>
    public IgbSelectedItemsChangingEventArgs() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Get/set the Cancel of the igbSelectedItemsChangingEventArgs.</para>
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
               // SerializeCore writes cancel as a boolean.
               ser.AddBooleanProp("cancel", this._cancel);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty(nameof(Cancel)))
            {
                // The event JSON carries cancel as "true" or "false" after ToLower.
                args[ "cancel"] = this._cancel.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed during the read-back and restored after cancel is
            // applied.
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
