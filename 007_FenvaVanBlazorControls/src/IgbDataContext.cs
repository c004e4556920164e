using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// <para><b>Type name:</b> DataContext</para>
    /// </summary>
    public class IgbDataContext : BaseRendererElement
    {
        /// <summary>
        /// Each object-valued property (Item, ItemLabel, LegendLabel) keeps three fields: the
        /// value, its script identifier, and the ref name set through OnRefChanged.
        /// </summary>
        string _itemRef = default;
        object _item = default;
        string _itemScript = default;
        string _actualItemBrush = default;
        string _outline = default;
        string _itemLabelRef = default;
        object _itemLabel = default;
        string _itemLabelScript = default;
        string _itemBrush = default;
        /// <summary>
        /// Thickness starts at 0. The dirty rule still sends an explicit 0 the first time it is
        /// assigned.
        /// </summary>
        double _thickness = default;
        string _legendLabelRef = default;
        object _legendLabel = default;
        string _legendLabelScript = default;
        /// <summary>
        /// The element HTML tag name.
        /// </summary>
        public override string Type { get => "DataContext"; }
        /// <summary>
        /// Instantiates a new instance of the <see cref="global::FenvaVan.Blazor.Controls.IgbDataContext" /> class.
        /// </summary>
        public IgbDataContext()
        {
        }
        
        [Parameter]
        
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                var oldVal = _item;
                // The value is stored only inside this branch. Reassigning the same object after
                // it is dirty leaves the field, the ref name and OnRefChanged untouched.
                if (oldVal != value || !IsPropDirty("Item")) { MarkPropDirty("Item"); _item = value; OnRefChanged("Item", oldVal, value, false, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); }); }
            }
        }
        /// <summary>
        /// Get/Set the script identifier of the Item property.
        /// </summary>
        [Parameter]
        
        public string ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                var oldVal = _itemScript;
                // The script form shares the Item dirty flag rather than a flag of its own, so
                // setting either form causes item to be written in ToEventJson.
                if (oldVal != value || !IsPropDirty("Item")) { MarkPropDirty("Item"); _itemScript = value; OnRefChanged("Item", oldVal, value, true, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); }); }
            }
        }
        [Parameter]
        
        public string ActualItemBrush
        {
            get
            {
                return _actualItemBrush;
            }
            set
            {
                // Brushes are held as strings. ToEventJson passes them through BrushToString,
                // while SerializeCore writes them as plain strings.
                if (_actualItemBrush != value || !IsPropDirty("ActualItemBrush")) { MarkPropDirty("ActualItemBrush"); } _actualItemBrush = value;
            }
        }
        [Parameter]
        
        public string Outline
        {
            get
            {
                return _outline;
            }
            set
            {
                if (_outline != value || !IsPropDirty("Outline")) { MarkPropDirty("Outline"); } _outline = value;
            }
        }
        [Parameter]
        
        public object ItemLabel
        {
            get
            {
                return _itemLabel;
            }
            set
            {
                var oldVal = _itemLabel;
                // The callback records the label's ref name and marks ItemLabelRef, separately
                // from the ItemLabel flag.
                if (oldVal != value || !IsPropDirty("ItemLabel")) { MarkPropDirty("ItemLabel"); _itemLabel = value; OnRefChanged("ItemLabel", oldVal, value, false, false, (refName, old, newValue) => { _itemLabelRef = refName; MarkPropDirty("ItemLabelRef"); }); }
            }
        }
        /// <summary>
        /// Get/Set the script identifier of the ItemLabel property.
        /// </summary>
        [Parameter]
        
        public string ItemLabelScript
        {
            get
            {
                return _itemLabelScript;
            }
            set
            {
                var oldVal = _itemLabelScript;
                // Shares the ItemLabel dirty flag with the object setter.
                if (oldVal != value || !IsPropDirty("ItemLabel")) { MarkPropDirty("ItemLabel"); _itemLabelScript = value; OnRefChanged("ItemLabel", oldVal, value, true, false, (refName, old, newValue) => { _itemLabelRef = refName; MarkPropDirty("ItemLabelRef"); }); }
            }
        }
        [Parameter]
        
        public string ItemBrush
        {
            get
            {
                return _itemBrush;
            }
            set
            {
                if (_itemBrush != value || !IsPropDirty("ItemBrush")) { MarkPropDirty("ItemBrush"); } _itemBrush = value;
            }
        }
        [Parameter]
        
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                if (_thickness != value || !IsPropDirty("Thickness")) { MarkPropDirty("Thickness"); } _thickness = value;
            }
        }
        [Parameter]
        
        public object LegendLabel
        {
            get
            {
                return _legendLabel;
            }
            set
            {
                var oldVal = _legendLabel;
                // The callback records the label's ref name and marks LegendLabelRef, separately
                // from the LegendLabel flag.
                if (oldVal != value || !IsPropDirty("LegendLabel")) { MarkPropDirty("LegendLabel"); _legendLabel = value; OnRefChanged("LegendLabel", oldVal, value, false, false, (refName, old, newValue) => { _legendLabelRef = refName; MarkPropDirty("LegendLabelRef"); }); }
            }
        }
        /// <summary>
        /// Get/Set the script identifier of the LegendLabel property.
        /// </summary>
        [Parameter]
        
        public string LegendLabelScript
        {
            get
            {
                return _legendLabelScript;
            }
            set
            {
                var oldVal = _legendLabelScript;
                // Shares the LegendLabel dirty flag with the object setter.
                if (oldVal != value || !IsPropDirty("LegendLabel")) { MarkPropDirty("LegendLabel"); _legendLabelScript = value; OnRefChanged("LegendLabel", oldVal, value, true, false, (refName, old, newValue) => { _legendLabelRef = refName; MarkPropDirty("LegendLabelRef"); }); }
            }
        }
        private static bool _marshalByValue = true;
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Writes only the four plain values: the two brushes, the outline and the thickness. Item,
        /// ItemLabel and LegendLabel travel only through ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ActualItemBrush"))
			{
				ser.AddStringProp("actualItemBrush", _actualItemBrush);
			}
            if (IsPropDirty("Outline"))
			{
				ser.AddStringProp("outline", _outline);
			}
            if (IsPropDirty("ItemBrush"))
			{
				ser.AddStringProp("itemBrush", _itemBrush);
			}
            if (IsPropDirty("Thickness"))
			{
				ser.AddNumberProp("thickness", _thickness);
			}
        }
        /// <summary>
        /// Only dirty properties are copied into args, so a property never assigned is left out
        /// rather than sent as null.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Item")) args["item"] = ObjectToParam(_item);
            if (IsPropDirty("ActualItemBrush")) args["actualItemBrush"] = BrushToString(_actualItemBrush);
            if (IsPropDirty("Outline")) args["outline"] = BrushToString(_outline);
            if (IsPropDirty("ItemLabel")) args["itemLabel"] = ObjectToParam(_itemLabel);
            if (IsPropDirty("ItemBrush")) args["itemBrush"] = BrushToString(_itemBrush);
            // Thickness is sent as the invariant text of the double, not as a number.
            if (IsPropDirty("Thickness")) args["thickness"] = _thickness.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (IsPropDirty("LegendLabel")) args["legendLabel"] = ObjectToParam(_legendLabel);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Raised while the browser's values are applied, so these assignments do not notify
            // the parent. It is cleared again at the end.
            SuppressParentNotify = true;
            // Each value is applied only when its key is present; absent keys keep the current
            // value. The setters mark what was read as dirty, so it is sent back on the next
            // ToEventJson.
            if (args.ContainsKey("item")) Item = ConvertReturnValue(args["item"], null);
            if (args.ContainsKey("actualItemBrush")) ActualItemBrush = ReturnToString(args["actualItemBrush"]);
            if (args.ContainsKey("outline")) Outline = ReturnToString(args["outline"]);
            if (args.ContainsKey("itemLabel")) ItemLabel = ConvertReturnValue(args["itemLabel"], null);
            if (args.ContainsKey("itemBrush")) ItemBrush = ReturnToString(args["itemBrush"]);
            // ReturnToDouble turns the browser's thickness back into a double, so a value sent out
            // as text comes back as a number.
            if (args.ContainsKey("thickness")) Thickness = ReturnToDouble(args["thickness"]);
            if (args.ContainsKey("legendLabel")) LegendLabel = ConvertReturnValue(args["legendLabel"], null);
            SuppressParentNotify = false;
        }
    }
}
