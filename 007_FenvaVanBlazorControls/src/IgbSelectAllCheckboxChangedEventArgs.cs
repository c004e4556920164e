using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Bool SelectAllCheckboxChangedEventArgs
/// </summary>
public class IgbSelectAllCheckboxChangedEventArgs : BaseRendererElement
{
    bool _isChecked;

    #region Registration and factory

    public override string Type => "SelectAllCheckboxChangedEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectAllCheckboxChangedEventArgs.
    /// </summary>
    public IgbSelectAllCheckboxChangedEventArgs() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Get/set the IsChecked of the igbSelectAllCheckboxChangedEventArgs.</para>
    /// <value>A `bool` value.</value>
    /// </summary>
    [Parameter]
    public bool IsChecked
    {
        get
        {
            return _isChecked;
        }
        set
        {
            // The checkbox state is marked dirty on a change, or on any assignment while it is not
            // yet dirty, so assigning false on a clean instance is still sent.
            if (_isChecked != value || !IsPropDirty(nameof(IsChecked)))
            {
                MarkPropDirty(nameof(IsChecked));
            }
            _isChecked = value;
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

            // The serializer receives a real boolean here, but the event JSON below receives text.
            if (IsPropDirty(nameof(IsChecked)))
            {
               ser.AddBooleanProp("isChecked", this._isChecked);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty(nameof(IsChecked)))
            {
                // bool.ToString gives "True" or "False", and ToLower turns these into "true" or
                // "false".
                args[ "isChecked"] = this._isChecked.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the renderer's value is applied and restored
            // afterwards.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("isChecked"))
            {
                this.IsChecked = ReturnToBoolean(args["isChecked"]);
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
