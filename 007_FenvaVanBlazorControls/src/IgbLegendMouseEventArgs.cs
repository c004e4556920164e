using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for legend mouse events. Its three object properties travel between .NET and the
    /// client through ToEventJson and FromEventJson.
    /// </summary>
    public class IgbLegendMouseEventArgs  : BaseRendererElement
    {
        private string _originalSourceRef;
        private object _originalSource ;
        private string _originalSourceScript;
        private string _itemRef;
        private object _item ;
        private string _itemScript;
        private string _legendItemRef;
        private object _legendItem ;
        private string _legendItemScript;
        public override string Type { get { return "LegendMouseEventArgs"; } }

        public IgbLegendMouseEventArgs () : base()
        {
        }

        public object OriginalSource
        {
            get { return this._originalSource; }
            // The setter is protected, so outside the type hierarchy OriginalSource is set only
            // from the event payload.
            protected set
            {
                var old = this._originalSource;
                // The !IsPropDirty check makes the first assignment mark the property dirty even
                // when it equals the current value, so an explicit null is still sent.
                if (old != value || !IsPropDirty("OriginalSource"))
                {
                    MarkPropDirty("OriginalSource");
                    this._originalSource = value;
                    // The callback stores the reference name in _originalSourceRef and marks
                    // OriginalSourceRef dirty.
                    OnRefChanged("OriginalSource", old, value, false, false, (refName, old, newValue) => { this._originalSourceRef = refName; MarkPropDirty("OriginalSourceRef");  });
                }
            }
        }

        [Parameter]
        public string OriginalSourceScript
        {
            get { return this._originalSourceScript; }
            set
            {
                var old = this._originalSourceScript;
                // This shares the "OriginalSource" dirty key with OriginalSource, so setting
                // either one makes ToEventJson write originalSource.
                if (old != value || !IsPropDirty("OriginalSource"))
                {
                    MarkPropDirty("OriginalSource");
                    this._originalSourceScript = value;
                    // Passes true where the OriginalSource setter passes false. The reference
                    // callback is the same.
                    OnRefChanged("OriginalSource", old, value, true, false, (refName, old, newValue) => { this._originalSourceRef = refName; MarkPropDirty("OriginalSourceRef");  });
                }
            }
        }

        [Parameter]
        public object Item
        {
            get { return this._item; }
            set
            {
                var old = this._item;
                if (old != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    this._item = value;
                    OnRefChanged("Item", old, value, false, false, (refName, old, newValue) => { this._itemRef = refName; MarkPropDirty("ItemRef");  });
                }
            }
        }

        [Parameter]
        public string ItemScript
        {
            get { return this._itemScript; }
            set
            {
                var old = this._itemScript;
                if (old != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    OnRefChanged("Item", old, value, true, false, (refName, old, newValue) => { this._itemRef = refName; MarkPropDirty("ItemRef");  });
                }
            }
        }

        [Parameter]
        public object LegendItem
        {
            get { return this._legendItem; }
            set
            {
                var old = this._legendItem;
                if (old != value || !IsPropDirty("LegendItem"))
                {
                    MarkPropDirty("LegendItem");
                    this._legendItem = value;
                    OnRefChanged("LegendItem", old, value, false, false, (refName, old, newValue) => { this._legendItemRef = refName; MarkPropDirty("LegendItemRef");  });
                }
            }
        }

        [Parameter]
        public string LegendItemScript
        {
            get { return this._legendItemScript; }
            set
            {
                var old = this._legendItemScript;
                if (old != value || !IsPropDirty("LegendItem"))
                {
                    MarkPropDirty("LegendItem");
                    OnRefChanged("LegendItem", old, value, true, false, (refName, old, newValue) => { this._legendItemRef = refName; MarkPropDirty("LegendItemRef");  });
                }
            }
        }

        public override object FindByName(string name)
        {
            object found = base.FindByName(name);
            if (found != null)
                return found;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only dirty properties are written, so an unset property is absent from args rather
            // than sent as null.
            if (IsPropDirty("OriginalSource"))
            {
                args["originalSource"] = ObjectToParam(this._originalSource);
            }
            if (IsPropDirty("Item"))
            {
                args["item"] = ObjectToParam(this._item);
            }
            if (IsPropDirty("LegendItem"))
            {
                args["legendItem"] = ObjectToParam(this._legendItem);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notifications stay off while the payload is applied and are turned back on
            // afterwards.
            this.SuppressParentNotify = true;
            // A key missing from args leaves the current value as it is. A key that is present
            // with a null value still goes through the setter.
            if (args.ContainsKey("originalSource")) this.OriginalSource = ConvertReturnValue(args["originalSource"], null);
            if (args.ContainsKey("item")) this.Item = ConvertReturnValue(args["item"], null);
            if (args.ContainsKey("legendItem")) this.LegendItem = ConvertReturnValue(args["legendItem"], null);
            this.SuppressParentNotify = false;
        }
    }
}
