using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Object SelectedItemChangedEventArgs
/// </summary>
public class IgbSelectedItemChangedEventArgs : BaseRendererElement
{
    object _oldItem;
    object _newItem;

    #region Registration and factory

    public override string Type => "SelectedItemChangedEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectedItemChangedEventArgs.
    /// </summary>
    public IgbSelectedItemChangedEventArgs() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Get/set the OldItem of the igbSelectedItemChangedEventArgs.</para>
    /// <value>An `object` value.</value>
    /// </summary>
    [Parameter]
    public object OldItem
    {
        get
        {
            return _oldItem;
        }
        set
        {
            // OldItem is typed object, so != compares references. Two separately boxed 5s count as
            // a change, and the property is marked dirty again.
            if (_oldItem != value || !IsPropDirty(nameof(OldItem)))
            {
                MarkPropDirty(nameof(OldItem));
            }
            _oldItem = value;
        }
    }

    /// <summary>
    /// <para>Get/set the NewItem of the igbSelectedItemChangedEventArgs.</para>
    /// <value>An `object` value.</value>
    /// </summary>
    [Parameter]
    public object NewItem
    {
        get
        {
            return _newItem;
        }
        set
        {
            if (_newItem != value || !IsPropDirty(nameof(NewItem)))
            {
                MarkPropDirty(nameof(NewItem));
            }
            _newItem = value;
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

            if (IsPropDirty(nameof(OldItem)))
            {
               // Items are written as primitives, so an item is expected to be a value the
               // serializer can write as a primitive.
               ser.AddPrimitiveProp("oldItem", this._oldItem);
            }

            if (IsPropDirty(nameof(NewItem)))
            {
               ser.AddPrimitiveProp("newItem", this._newItem);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // The event JSON uses ObjectToParam, which is a different encoding from the
            // AddPrimitiveProp call in SerializeCore.
            if (IsPropDirty(nameof(OldItem)))
            {
                args[ "oldItem"] = ObjectToParam(this._oldItem);
            }

            if (IsPropDirty(nameof(NewItem)))
            {
                args[ "newItem"] = ObjectToParam(this._newItem);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed until both items are read back.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("oldItem"))
            {
                // Each item is read with ReturnToPrimitive, the counterpart of the primitive write
                // above.
                this.OldItem = ReturnToPrimitive(args["oldItem"]);
            }

            if (args.ContainsKey("newItem"))
            {
                this.NewItem = ReturnToPrimitive(args["newItem"]);
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
