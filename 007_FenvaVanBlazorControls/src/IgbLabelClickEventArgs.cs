using System;
using System.Runtime;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLabelClickEventArgs : BaseRendererElement
    {
        private string? _itemRef;
        private object? _item;
        private string? _itemScript;
        private bool _allowSliceClick;

        /// <summary>
        /// Label click data: Item comes from event arguments (protected setter) or script, while
        /// AllowSliceClick is public.
        /// </summary>
        public override string Type => "LabelClickEventArgs";

        public IgbLabelClickEventArgs() : base()
        {
        }

        public object? Item
        {
            get
            {
                return _item;
            }
            protected set
            {
                var oldValue = _item;
                // Item is not written by SerializeCore. It travels only as event JSON through
                // ObjectToParam, with its ref name kept in _itemRef.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _item = value;
                    OnRefChanged("Item", oldValue, value, false, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); });
                }
            }
        }
#pragma warning disable CS1591
        [Parameter()]
        public string? ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                string? oldValue = _itemScript;
                // Uses the "Item" dirty key and the same ItemRef callback as Item.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _itemScript = value;
                    OnRefChanged("Item", oldValue, value, true, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); });
                }
            }
        }
#pragma warning restore CS1591

        [Parameter()]
        public bool AllowSliceClick
        {
            get
            {
                return _allowSliceClick;
            }
            set
            {
                if (_allowSliceClick != value || !IsPropDirty("AllowSliceClick"))
                {
                    MarkPropDirty("AllowSliceClick");
                }
                _allowSliceClick = value;
            }
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        #region Serialization/Deserialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("AllowSliceClick")) {
                ser.AddBooleanProp("allowSliceClick", _allowSliceClick);
            }
#pragma warning restore CS8073
        }
        /// <summary>
        /// allowSliceClick is sent as the lowercase string "true" or "false".
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.ToEventJson(control, args);
#pragma warning disable CS8073
            if (IsPropDirty("Item")) {
                    args["item"] = ObjectToParam(_item);
            }
            if (IsPropDirty("AllowSliceClick")) {
                    args["allowSliceClick"] = _allowSliceClick.ToString().ToLower();
            }
#pragma warning restore CS8073
        }
        /// <summary>
        /// Only the keys present are applied; a missing key leaves that value and its dirty state
        /// as they were.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
#pragma warning disable CS8073
            if (args.ContainsKey("item")) {
                Item = (object)ConvertReturnValue(args["item"], null, false);
            }
            if (args.ContainsKey("allowSliceClick")) {
                AllowSliceClick = ReturnToBoolean(args["allowSliceClick"]);
            }
#pragma warning restore CS8073
            SuppressParentNotify = false;
        }
        #endregion
    }
}
