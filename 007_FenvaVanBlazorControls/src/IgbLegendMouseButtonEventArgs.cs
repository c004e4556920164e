using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arguments for a legend item mouse button event. ToEventJson writes the dirty fields into the
    /// event payload and FromEventJson reads them back, so the key names in both must match.
    /// </summary>
    public class IgbLegendMouseButtonEventArgs : BaseRendererElement
    {
        private bool _handled;
        private string _originalSourceRef;
        private object _originalSource;
        private string _originalSourceScript;
        private string _itemRef;
        private object _item;
        private string _itemScript;
        private string _legendItemRef;
        private object _legendItem;
        private string _legendItemScript;

        public override string Type => "LegendMouseButtonEventArgs";

        public IgbLegendMouseButtonEventArgs() : base() {
        }

        /// <summary>
        /// Gets or sets a value indicating whether [handled].
        /// </summary>
        [Parameter]
        public bool Handled
        {
            get
            {
                return this._handled;
            }
            set
            {
                // The first assignment marks Handled dirty even when the value is unchanged, so an
                // explicit false is still sent; later assignments mark it only on change.
                if (this._handled != value || this.IsPropDirty("Handled") == false)
                {
                    this.MarkPropDirty("Handled");
                }
                this._handled = value;
            }
        }

        /// <summary>
        /// Gets the original source.
        /// </summary>
        /// <value>The original source.</value>
        public object OriginalSource
        {
            get { return this._originalSource; }
            // Not settable by outside callers; here it is filled by FromEventJson.
            protected set
            {
                object oldValue = _originalSource;
                // != on object compares references, so a new boxed copy of an equal value still
                // counts as a change.
                if (oldValue != value || this.IsPropDirty("OriginalSource") == false)
                {
                    this.MarkPropDirty("OriginalSource");
                    this._originalSource = value;
                    OnRefChanged("OriginalSource", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _originalSourceRef = refName;
                        MarkPropDirty("OriginalSourceRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the OriginalSourceScript.
        /// </summary>
        [Parameter]
        public string OriginalSourceScript
        {
            get { return this._originalSourceScript; }
            set
            {
                string oldValue = _originalSourceScript;
                // The script form shares the "OriginalSource" dirty flag and the OriginalSourceRef
                // slot with the object form, so the last of the two to be set decides the ref.
                if (oldValue != value || this.IsPropDirty("OriginalSource") == false)
                {
                    this.MarkPropDirty("OriginalSource");
                    OnRefChanged("OriginalSource", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _originalSourceRef = refName;
                        MarkPropDirty("OriginalSourceRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <value>The item.</value>
        [Parameter]
        public object Item {
            get { return this._item; }
            set
            {
                // Item and LegendItem follow the same dirty-then-ref pattern as OriginalSource,
                // but have public setters.
                object oldValue = _item;
                if (oldValue != value || this.IsPropDirty("Item") == false)
                {
                    this.MarkPropDirty("Item");
                    this._item = value;
                    OnRefChanged("Item", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the ItemScript.
        /// </summary>
        [Parameter]
        public string ItemScript
        {
            get { return this._itemScript; }
            set
            {
                string oldValue = _itemScript;
                if (oldValue != value || this.IsPropDirty("Item") == false)
                {
                    this.MarkPropDirty("Item");
                    OnRefChanged("Item", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets the legend item.
        /// </summary>
        /// <value>The legend item.</value>
        [Parameter]
        public object LegendItem {
            get { return this._legendItem; }
            set
            {
                object oldValue = _legendItem;
                if (oldValue != value || this.IsPropDirty("LegendItem") == false)
                {
                    this.MarkPropDirty("LegendItem");
                    this._legendItem = value;
                    OnRefChanged("LegendItem", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _legendItemRef = refName;
                        MarkPropDirty("LegendItemRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the LegendItemScript.
        /// </summary>
        [Parameter]
        public string LegendItemScript
        {
            get { return this._legendItemScript; }
            set
            {
                string oldValue = _legendItemScript;
                if (oldValue != value || this.IsPropDirty("LegendItem") == false)
                {
                    this.MarkPropDirty("LegendItem");
                    OnRefChanged("LegendItem", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _legendItemRef = refName;
                        MarkPropDirty("LegendItemRef");
                    });
                }
            }
        }

        public override object FindByName(string name) {
            object baseRet = base.FindByName(name);
            if (baseRet != null) { return baseRet; }
            object childRet = null;
            if (childRet != null) { return childRet; }
            return null;
        }

        /// <summary>
        /// Only Handled goes through this serializer; the object fields travel through ToEventJson
        /// instead.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Handled"))
            {
                ser.AddBooleanProp("handled", this._handled);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("Handled")) {
                // bool.ToString gives "True" or "False"; lowercasing yields "true" or "false".
                args["handled"] = _handled.ToString().ToLower();
            }
            if (IsPropDirty("OriginalSource")) {
                args["originalSource"] = ObjectToParam(_originalSource);
            }
            if (IsPropDirty("Item")) {
                args["item"] = ObjectToParam(_item);
            }
            if (IsPropDirty("LegendItem")) {
                args["legendItem"] = ObjectToParam(_legendItem);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // The flag is raised while the setters below run so their dirty marks do not notify
            // the parent, and lowered once all keys are applied.
            SuppressParentNotify = true;
            // Only keys present in args are applied; a missing key leaves the current value
            // untouched.
            if (args.ContainsKey("handled")) {
                Handled =  ReturnToBoolean(args["handled"]);
            }
            if (args.ContainsKey("originalSource")) {
                // ConvertReturnValue gets no type hint (null) for these object-valued fields.
                OriginalSource = ConvertReturnValue(args["originalSource"], null);
            }
            if (args.ContainsKey("item")) {
                Item = ConvertReturnValue(args["item"], null);
            }
            if (args.ContainsKey("legendItem")) {
                LegendItem = ConvertReturnValue(args["legendItem"], null);
            }
            SuppressParentNotify = false;
        }
    }
}
