namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Carries one treemap node's data between .NET and the browser while the node is styled or
    /// highlighted. Each setter records a dirty flag by property name. SerializeCore and
    /// ToEventJson write only dirty properties, so properties never assigned are left out of what
    /// is sent.
    /// </summary>
    public class IgbTreemapNodeStylingEventArgs : BaseRendererElement
    { 
        public override string Type
        {
            get { return "TreemapNodeStylingEventArgs"; }
        }
        public IgbTreemapNodeStylingEventArgs()
        {
        }
		private double _value = default;
		
		[Parameter]
		public double Value
        {
            get
            {
                return this._value;
                }
            set
            {
                // Marks dirty when the value changes or the flag is not yet set. So assigning the
                // default 0 to a fresh instance is still sent. The field is stored either way.
                if (this._value != value || !IsPropDirty("Value")) {
                    MarkPropDirty("Value");
                }
                this._value = value;
                }
        }
		private double _sum = default;
		
		[Parameter]
		public double Sum
        {
            get
            {
                return this._sum;
                }
            set
            {
                // Same dirty rule as Value.
                if (this._sum != value || !IsPropDirty("Sum")) {
                    MarkPropDirty("Sum");
                }
                this._sum = value;
                }
        }
		private string _customValueRef; 
		private object _customValue = default;
		
		[Parameter]
		public  object CustomValue
        {
            get
            {
                return this._customValue;
                }
            set
            {
                object oldVal = this._customValue;
                // Unlike the number and string properties, the field is written only inside this
                // check. Assigning the same reference again once the property is dirty does
                // nothing.
                if (oldVal != value || !IsPropDirty("CustomValue")) {
                    MarkPropDirty("CustomValue");
                    this._customValue = value;
                    
                    // The callback receives the reference name. It stores that name in
                    // _customValueRef and flags CustomValueRef as dirty.
                    OnRefChanged("CustomValue", oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        _customValueRef = refName;
                        MarkPropDirty("CustomValueRef");
                    });
                    }
                }
        }
		private string _customValueScript;
		
		[Parameter]
		public string CustomValueScript
        {
            get
            {
                return this._customValueScript;
                }
            set
            {
                string oldVal = this._customValueScript;
                // Shares the CustomValue dirty key, the OnRefChanged name and _customValueRef with
                // CustomValue. A script name and an object value therefore fill the same reference
                // slot. The fourth argument is true here and false in the object setter.
                if (oldVal != value || !IsPropDirty("CustomValue")) {
                    MarkPropDirty("CustomValue");
                    
                    this._customValueScript = value;
                    OnRefChanged("CustomValue", oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        _customValueRef = refName;
                        MarkPropDirty("CustomValueRef");
                    });
                    }
                }
        }
		private string _itemRef; 
		private object _item = default;
		
		[Parameter]
		public  object Item
        {
            get
            {
                return this._item;
                }
            set
            {
                object oldVal = this._item;
                // Same scheme as CustomValue, keyed on Item and _itemRef.
                if (oldVal != value || !IsPropDirty("Item")) {
                    MarkPropDirty("Item");
                    this._item = value;
                    
                    OnRefChanged("Item", oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                    }
                }
        }
		private string _itemScript;
		
		[Parameter]
		public string ItemScript
        {
            get
            {
                return this._itemScript;
                }
            set
            {
                string oldVal = this._itemScript;
                // Shares the Item dirty key and _itemRef with Item, passing true as the fourth
                // argument.
                if (oldVal != value || !IsPropDirty("Item")) {
                    MarkPropDirty("Item");
                    
                    this._itemScript = value;
                    OnRefChanged("Item", oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                    }
                }
        }
		private string _parentItemRef; 
		private object _parentItem = default;
		
		[Parameter]
		public  object ParentItem
        {
            get
            {
                return this._parentItem;
                }
            set
            {
                object oldVal = this._parentItem;
                // Same scheme as CustomValue, keyed on ParentItem and _parentItemRef.
                if (oldVal != value || !IsPropDirty("ParentItem")) {
                    MarkPropDirty("ParentItem");
                    this._parentItem = value;
                    
                    OnRefChanged("ParentItem", oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        _parentItemRef = refName;
                        MarkPropDirty("ParentItemRef");
                    });
                    }
                }
        }
		private string _parentItemScript;
		
		[Parameter]
		public string ParentItemScript
        {
            get
            {
                return this._parentItemScript;
                }
            set
            {
                string oldVal = this._parentItemScript;
                // Shares the ParentItem dirty key and _parentItemRef with ParentItem, passing true
                // as the fourth argument.
                if (oldVal != value || !IsPropDirty("ParentItem")) {
                    MarkPropDirty("ParentItem");
                    
                    this._parentItemScript = value;
                    OnRefChanged("ParentItem", oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        _parentItemRef = refName;
                        MarkPropDirty("ParentItemRef");
                    });
                    }
                }
        }
		private string _label = default;
		
		[Parameter]
		public string Label
        {
            get
            {
                return this._label;
                }
            set
            {
                // String comparison is by value. Changing between null and an empty string counts
                // as a change and marks the property dirty.
                if (this._label != value || !IsPropDirty("Label")) {
                    MarkPropDirty("Label");
                }
                this._label = value;
                }
        }
		private double _parentValue = default;
		
		[Parameter]
		public double ParentValue
        {
            get
            {
                return this._parentValue;
                }
            set
            {
                if (this._parentValue != value || !IsPropDirty("ParentValue")) {
                    MarkPropDirty("ParentValue");
                }
                this._parentValue = value;
                }
        }
		private string _parentLabel = default;
		
		[Parameter]
		public string ParentLabel
        {
            get
            {
                return this._parentLabel;
                }
            set
            {
                if (this._parentLabel != value || !IsPropDirty("ParentLabel")) {
                    MarkPropDirty("ParentLabel");
                }
                this._parentLabel = value;
                }
        }
		private double _parentSum = default;
		
		[Parameter]
		public double ParentSum
        {
            get
            {
                return this._parentSum;
                }
            set
            {
                if (this._parentSum != value || !IsPropDirty("ParentSum")) {
                    MarkPropDirty("ParentSum");
                }
                this._parentSum = value;
                }
        }
		private bool _isParent = default;
		
		[Parameter]
		public bool IsParent
        {
            get
            {
                return this._isParent;
                }
            set
            {
                if (this._isParent != value || !IsPropDirty("IsParent")) {
                    MarkPropDirty("IsParent");
                }
                this._isParent = value;
                }
        }
		private IgbTreemapNodeStyle _style = default;
		
		[Parameter]
		public IgbTreemapNodeStyle Style
        {
            get
            {
                return this._style;
                }
            set
            {
                // Marked dirty on every assignment, even of the same instance. The old child is
                // detached before the new one is attached, so reassigning the current instance
                // detaches it and then attaches it again. Assigning null only detaches.
                MarkPropDirty("Style");
                if (this._style != null) {
                    DetachChild(this._style);
                }
                if (value != null) {
                    AttachChild(value);
                }
                this._style = value;
                }
        }
		private IgbHighlightingInfo _highlightingInfo = default;
		
		[Parameter]
		public IgbHighlightingInfo HighlightingInfo
        {
            get
            {
                return this._highlightingInfo;
                }
            set
            {
                // Same ownership rule as Style: always dirty, old child detached before the new
                // one is attached.
                MarkPropDirty("HighlightingInfo");
                if (this._highlightingInfo != null) {
                    DetachChild(this._highlightingInfo);
                }
                if (value != null) {
                    AttachChild(value);
                }
                this._highlightingInfo = value;
                }
        }
		private bool _highlightingHandled = default;
		
		[Parameter]
		public bool HighlightingHandled
        {
            get
            {
                return this._highlightingHandled;
                }
            set
            {
                if (this._highlightingHandled != value || !IsPropDirty("HighlightingHandled")) {
                    MarkPropDirty("HighlightingHandled");
                }
                this._highlightingHandled = value;
                }
        }
		private bool _isHighlightInProgress = default;
		
		[Parameter]
		public bool IsHighlightInProgress
        {
            get
            {
                return this._isHighlightInProgress;
                }
            set
            {
                if (this._isHighlightInProgress != value || !IsPropDirty("IsHighlightInProgress")) {
                    MarkPropDirty("IsHighlightInProgress");
                }
                this._isHighlightInProgress = value;
                }
        }
		private double _totalHighlightProgress = default;
		
		[Parameter]
		public double TotalHighlightProgress
        {
            get
            {
                return this._totalHighlightProgress;
                }
            set
            {
                if (this._totalHighlightProgress != value || !IsPropDirty("TotalHighlightProgress")) {
                    MarkPropDirty("TotalHighlightProgress");
                }
                this._totalHighlightProgress = value;
                }
        }
		
		public override object FindByName(string name)
        {
			object ret = base.FindByName(name);
			if (ret != null)
            {
				return ret;
            }
			ret = null;
            
			if (ret != null)
            {
				return ret;
            }
			return null;
        }
		/// <summary>
		/// Writes the base properties first, then each dirty property of this type. CustomValue,
		/// Item and ParentItem are not written in this method; ToEventJson includes them.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
        {
			base.SerializeCore(ser);
            if (IsPropDirty("Value")) {
                ser.AddNumberProp("value", _value);
            }
            if (IsPropDirty("Sum")) {
                ser.AddNumberProp("sum", _sum);
            }
           
            if (IsPropDirty("Label")) {
                ser.AddStringProp("label", _label);
            }
            if (IsPropDirty("ParentValue")) {
                ser.AddNumberProp("parentValue", _parentValue);
            }
            if (IsPropDirty("ParentLabel")) {
                ser.AddStringProp("parentLabel", _parentLabel);
            }
            if (IsPropDirty("ParentSum")) {
                ser.AddNumberProp("parentSum", _parentSum);
            }
            if (IsPropDirty("IsParent")) {
                ser.AddBooleanProp("isParent", _isParent);
            }
            if (IsPropDirty("Style")) {
                ser.AddSerializableProp("style", _style);
            }
            if (IsPropDirty("HighlightingInfo")) {
                ser.AddSerializableProp("highlightingInfo", _highlightingInfo);
            }
            if (IsPropDirty("HighlightingHandled")) {
                ser.AddBooleanProp("highlightingHandled", _highlightingHandled);
            }
            if (IsPropDirty("IsHighlightInProgress")) {
                ser.AddBooleanProp("isHighlightInProgress", _isHighlightInProgress);
            }
            if (IsPropDirty("TotalHighlightProgress")) {
                ser.AddNumberProp("totalHighlightProgress", _totalHighlightProgress);
            }
		}
		/// <summary>
		/// Builds the argument dictionary for an event, base entries first. Numbers go as strings
		/// through ToString, booleans as lower-case strings, and objects through ObjectToParam.
		/// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.ToEventJson(control, args);
            if (IsPropDirty("Value")) {
                args["value"] = _value.ToString();
            }
            if (IsPropDirty("Sum")) {
                args["sum"] = _sum.ToString();
            }
            if (IsPropDirty("CustomValue")) {
                args["customValue"] = ObjectToParam(_customValue);
            }
            if (IsPropDirty("Item")) {
                args["item"] = ObjectToParam(_item);
            }
            if (IsPropDirty("ParentItem")) {
                args["parentItem"] = ObjectToParam(_parentItem);
            }
            if (IsPropDirty("Label")) {
                args["label"] = _label;
            }
            if (IsPropDirty("ParentValue")) {
                args["parentValue"] = _parentValue.ToString();
            }
            if (IsPropDirty("ParentLabel")) {
                args["parentLabel"] = _parentLabel;
            }
            if (IsPropDirty("ParentSum")) {
                args["parentSum"] = _parentSum.ToString();
            }
            if (IsPropDirty("IsParent")) {
                // bool.ToString gives "True" or "False"; lower-casing turns these into "true" or
                // "false".
                args["isParent"] = _isParent.ToString().ToLower();
            }
            if (IsPropDirty("Style")) {
                args["style"] = ObjectToParam(_style);
            }
            if (IsPropDirty("HighlightingInfo")) {
                args["highlightingInfo"] = ObjectToParam(_highlightingInfo);
            }
            if (IsPropDirty("HighlightingHandled")) {
                args["highlightingHandled"] = _highlightingHandled.ToString().ToLower();
            }
            if (IsPropDirty("IsHighlightInProgress")) {
                args["isHighlightInProgress"] = _isHighlightInProgress.ToString().ToLower();
            }
            if (IsPropDirty("TotalHighlightProgress")) {
                args["totalHighlightProgress"] = _totalHighlightProgress.ToString();
            }
		}
		
		/// <summary>
		/// Applies values returned from the browser. Only keys present in args are assigned, and
		/// missing keys keep their current values. Each assignment goes through the setter, so
		/// every applied property is marked dirty.
		/// </summary>
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
			base.FromEventJson(control, args);
			// Raised before the assignments below and lowered after the last one, so every setter
			// runs with parent notification suppressed.
			SuppressParentNotify = true;
            if (args.ContainsKey("value")) {
                Value = ReturnToDouble(args["value"]);
            }
            if (args.ContainsKey("sum")) {
                Sum = ReturnToDouble(args["sum"]);
            }
            if (args.ContainsKey("customValue")) {
                CustomValue = ConvertReturnValue(args["customValue"]);
            }
            if (args.ContainsKey("item")) {
                Item = ConvertReturnValue(args["item"]);
            }
            if (args.ContainsKey("parentItem")) {
                ParentItem = ConvertReturnValue(args["parentItem"]);
            }
            if (args.ContainsKey("label")) {
                Label = ReturnToString(args["label"]);
            }
            if (args.ContainsKey("parentValue")) {
                ParentValue = ReturnToDouble(args["parentValue"]);
            }
            if (args.ContainsKey("parentLabel")) {
                ParentLabel = ReturnToString(args["parentLabel"]);
            }
            if (args.ContainsKey("parentSum")) {
                ParentSum = ReturnToDouble(args["parentSum"]);
            }
            if (args.ContainsKey("isParent")) {
                IsParent = ReturnToBoolean(args["isParent"]);
            }
            if (args.ContainsKey("style")) {
                // Nested objects are rebuilt from their type name. The Style setter then detaches
                // any previous style and attaches the converted one.
                Style = (IgbTreemapNodeStyle)ConvertReturnValue(args["style"], "TreemapNodeStyle", true);
            }
            if (args.ContainsKey("highlightingInfo")) {
                HighlightingInfo = (IgbHighlightingInfo)ConvertReturnValue(args["highlightingInfo"], "HighlightingInfo", true);
            }
            if (args.ContainsKey("highlightingHandled")) {
                HighlightingHandled = ReturnToBoolean(args["highlightingHandled"]);
            }
            if (args.ContainsKey("isHighlightInProgress")) {
                IsHighlightInProgress = ReturnToBoolean(args["isHighlightInProgress"]);
            }
            if (args.ContainsKey("totalHighlightProgress")) {
                TotalHighlightProgress = ReturnToDouble(args["totalHighlightProgress"]);
            }
			SuppressParentNotify = false;
		}
    }
}
