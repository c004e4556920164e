using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Detail of a row toggle: which row, whether it ends up expanded, and a Cancel flag a handler
    /// can set.
    /// </summary>
    public class IgbRowToggleEventArgsDetail : IgbBaseEventArgsDetail
    {
        public override string Type => "WebRowToggleEventArgsDetail";
        private object? _rowID;
        private object? _rowKey;
        private bool _expanded;
        /// <summary>
        /// Starts false, but is only sent once set, since an unset Cancel is not dirty.
        /// </summary>
        private bool _cancel = false;

        private static bool _marshalByValue = true;

        public IgbRowToggleEventArgsDetail() : base()
        {
        }

        /// <summary>
        /// Kept separate from RowKey. Both are read from and written to event args on their own, so
        /// each must be set if the browser expects it.
        /// </summary>
        [Parameter]
        [System.Obsolete("Use the `RowKey` property instead.")]
        public object? RowID
        { 
            get
            {
                return this._rowID;
            }
            set
            {
                // Reference comparison on object: a boxed key equal to the old one still counts as
                // changed.
                if (this._rowID != value || !IsPropDirty(nameof(RowID)))
                {
                    MarkPropDirty(nameof(RowID));
                }
                    this._rowID = value;
            }
        }
    
        [Parameter]
        public object? RowKey
        { 
            get
            {
                return this._rowKey;
            }
            set
            {
                if (this._rowKey != value || !IsPropDirty(nameof(RowKey)))
                {
                    MarkPropDirty(nameof(RowKey));
                }
                    this._rowKey = value;
            }
        }
    
        [Parameter]
        public bool Expanded
        { 
            get
            {
                return this._expanded;
            }
            set
            {
                if (this._expanded != value || !IsPropDirty(nameof(Expanded)))
                {
                    MarkPropDirty(nameof(Expanded));
                }
                    this._expanded = value;
            }
        }
    
        [Parameter]
        public bool Cancel
        { 
            get
            {
                return this._cancel;
            }
            set
            {
                if (this._cancel != value || !IsPropDirty(nameof(Cancel)))
                {
                    MarkPropDirty(nameof(Cancel));
                }
                    this._cancel = value;
            }
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty(nameof(RowID)))
            {
                ser.AddPrimitiveProp("rowID", this._rowID);
            }
            if(IsPropDirty(nameof(RowKey)))
            {
                ser.AddPrimitiveProp("rowKey", this._rowKey);
            }
            if(IsPropDirty(nameof(Expanded)))
            {
                ser.AddBooleanProp("expanded", this._expanded);
            }
            if(IsPropDirty(nameof(Cancel)))
            {
                ser.AddBooleanProp("cancel", this._cancel);
            }
        }
    #endregion
    
    #region Events

        // INTERNAL ONLY:  Returns event arg values as JSON
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty(nameof(RowID)))
            {
                args["rowID"] = ObjectToParam(this._rowID);
            }
            if(IsPropDirty(nameof(RowKey)))
            {
                args["rowKey"] = ObjectToParam(this._rowKey);
            }
            if(IsPropDirty(nameof(Expanded)))
            {
                // Lowercased to "true"/"false" so ReturnToBoolean can read it back in
                // FromEventJson.
                args["expanded"] = this._expanded.ToString().ToLower();
            }
            if(IsPropDirty(nameof(Cancel)))
            {
                args["cancel"] = this._cancel.ToString().ToLower();
            }
        }

        // INTERNAL ONLY:  Sets property values from event arg values
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // The setters below run without notifying the parent. Only keys present in args are
            // applied, and each marks its property dirty.
            SuppressParentNotify = true;
            if (args.ContainsKey("rowID"))
            {
                RowID = ReturnToPrimitive(args["rowID"]);
            }
            if (args.ContainsKey("rowKey"))
            {
                RowKey = ReturnToPrimitive(args["rowKey"]);
            }
            if (args.ContainsKey("expanded"))
            {
                Expanded = ReturnToBoolean(args["expanded"]);
            }
            if (args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
