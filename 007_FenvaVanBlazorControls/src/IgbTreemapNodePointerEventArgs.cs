using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
        /// <summary>
        /// Arguments for a pointer action on a treemap node. Every setter records a dirty flag, and
        /// serialization and event exchange send only flagged properties.
        /// </summary>
        public class IgbTreemapNodePointerEventArgs : BaseRendererElement
	{
        public override string Type
        {
            get
            {
                return "TreemapNodePointerEventArgs";
            }
        }

        private double _value;
		[Parameter]
        public double Value
        {
            get { return _value; }
            set
            {
                // Marks dirty when the value changes and also on the first assignment even if it
                // is equal, so an explicit 0 on a fresh instance is still sent.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        private double _sum;
		[Parameter]
        public double Sum
        {
            get { return _sum; }
            set
            {
                if (_sum != value || !IsPropDirty("Sum"))
                {
                    MarkPropDirty("Sum");
                }
                _sum = value;
            }
        }

		private string _customValueRef;
        private object _customValue;
		[Parameter]
        public object CustomValue
        {
            get { return _customValue; }
            set
            {
                var oldValue = _customValue;
                // The field is assigned only inside this check and before OnRefChanged runs. The
                // callback stores the reference name and marks CustomValueRef dirty so that name
                // is tracked apart from the value.
                if (oldValue != value || !IsPropDirty("CustomValue"))
                {
                    MarkPropDirty("CustomValue");
                    _customValue = value;
                    OnRefChanged(
                        "CustomValue",
                        oldValue,
                        value,
                        false,
                        false,
                        (refName, old, newValue) =>
                        {
                            _customValueRef = refName;
                            MarkPropDirty("CustomValueRef");
                            
                        }
                        
                    );
                }
            }
        }

		private string _customValueScript;
		[Parameter]
        public string CustomValueScript
        {
            get { return _customValueScript; }
            set
            {
                var oldValue = _customValueScript;
                // Shares the CustomValue dirty key with the object property, so setting either one
                // causes customValue to be written by ToEventJson. The callback fills the same
                // reference field as the object setter.
                if (oldValue != value || !IsPropDirty("CustomValue"))
                {
                    MarkPropDirty("CustomValue");
                    _customValueScript = value;
                    OnRefChanged(
                        "CustomValue",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _customValueRef = refName;
                            MarkPropDirty("CustomValueRef");
                            
                        }
                        
                    );
                }
            }
        }

		private string _itemRef;
        private object _item;
		[Parameter]
        public object Item
        {
            get { return _item; }
            set
            {
                var oldValue = _item;
                // Same pattern as CustomValue: the field changes only when the check passes, and
                // the reference name is kept in _itemRef.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _item = value;
                    OnRefChanged(
                        "Item",
                        oldValue,
                        value,
                        false,
                        false,
                        (refName, old, newValue) =>
                        {
                            _itemRef = refName;
                            MarkPropDirty("ItemRef");
                            
                        }
                        
                    );
                }
            }
        }

		private string _itemScript;
		[Parameter]
        public string ItemScript
        {
            get { return _itemScript; }
            set
            {
                var oldValue = _itemScript;
                // Uses the Item dirty key, the same one the Item object setter uses, so both feed
                // the single item entry.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    OnRefChanged(
                        "Item",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _itemRef = refName;
                            MarkPropDirty("ItemRef");
                            
                        }
                        
                    );
                }
            }
        }

		private string _parentItemRef;
        private object _parentItem;
		[Parameter]
        public object ParentItem
        {
            get { return _parentItem; }
            set
            {
                var oldValue = _parentItem;
                // Same pattern as CustomValue: the field changes only when the check passes, and
                // the reference name is kept in _parentItemRef.
                if (oldValue != value || !IsPropDirty("ParentItem"))
                {
                    MarkPropDirty("ParentItem");
                    _parentItem = value;
                    OnRefChanged(
                        "ParentItem",
                        oldValue,
                        value,
                        false,
                        false,
                        (refName, old, newValue) =>
                        {
                            _parentItemRef = refName;
                            MarkPropDirty("ParentItemRef");
                            
                        }
                        
                    );
                }
            }
        }

		private string _parentItemScript;
		[Parameter]
        public string ParentItemScript
        {
            get { return _parentItemScript; }
            set
            {
                var oldValue = _parentItemScript;
                // Uses the ParentItem dirty key, the same one the ParentItem object setter uses,
                // so both feed the single parentItem entry.
                if (oldValue != value || !IsPropDirty("ParentItem"))
                {
                    MarkPropDirty("ParentItem");
                    OnRefChanged(
                        "ParentItem",
                        oldValue,
                        value,
                        true,
                        false,
                        (refName, old, newValue) =>
                        {
                            _parentItemRef = refName;
                            MarkPropDirty("ParentItemRef");
                            
                        }
                        
                    );
                }
            }
        }

		/// <summary>
		/// Starts at NaN, NaN instead of the origin, so a position that was never assigned can be
		/// told apart from 0, 0.
		/// </summary>
		private Point _position = new Point(double.NaN, double.NaN);
		[Parameter]
        public Point Position
        {
            get { return _position; }
            set
            {
                // The comparison is by reference, so a different Point instance with the same
                // coordinates still marks the position dirty.
                if (!ReferenceEquals(_position, value) || !IsPropDirty("Position"))
                {
                    MarkPropDirty("Position");
                }
                _position = value;
            }
        }

        private bool _isRightButton;
		[Parameter]
        public bool IsRightButton
        {
            get { return _isRightButton; }
            set
            {
                if (_isRightButton != value || !IsPropDirty("IsRightButton"))
                {
                    MarkPropDirty("IsRightButton");
                }
                _isRightButton = value;
            }
        }

        private bool _isHandled;
		[Parameter]
        public bool IsHandled
        {
            get { return _isHandled; }
            set
            {
                if (_isHandled != value || !IsPropDirty("IsHandled"))
                {
                    MarkPropDirty("IsHandled");
                }
                _isHandled = value;
            }
        }

        private bool _isOverHeader;
		[Parameter]
        public bool IsOverHeader
        {
            get { return _isOverHeader; }
            set
            {
                if (_isOverHeader != value || !IsPropDirty("IsOverHeader"))
                {
                    MarkPropDirty("IsOverHeader");
                }
                _isOverHeader = value;
            }
        }

        private string _label;
		[Parameter]
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value || !IsPropDirty("Label"))
                {
                    MarkPropDirty("Label");
                }
                _label = value;
            }
        }

        private double _parentValue;
		[Parameter]
        public double ParentValue
        {
            get { return _parentValue; }
            set
            {
                if (_parentValue != value || !IsPropDirty("ParentValue"))
                {
                    MarkPropDirty("ParentValue");
                }
                _parentValue = value;
            }
        }

        private string _parentLabel;
		[Parameter]
        public string ParentLabel
        {
            get { return _parentLabel; }
            set
            {
                if (_parentLabel != value || !IsPropDirty("ParentLabel"))
                {
                    MarkPropDirty("ParentLabel");
                }
                _parentLabel = value;
            }
        }

        private double _parentSum;
		[Parameter]
        public double ParentSum
        {
            get { return _parentSum; }
            set
            {
                if (_parentSum != value || !IsPropDirty("ParentSum"))
                {
                    MarkPropDirty("ParentSum");
                }
                _parentSum = value;
            }
        }

        /// <summary>
        /// Only the base lookup applies, so a name the base does not resolve gives null.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseRes = base.FindByName(name);
            if (baseRes != null)
            {
                return baseRes;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Writes only dirty properties. CustomValue, Item and ParentItem are never written
            // here and are passed only through ToEventJson.
            if (IsPropDirty("Value"))
            {
                ser.AddNumberProp("value", _value);
            }
            if (IsPropDirty("Sum"))
            {
                ser.AddNumberProp("sum", _sum);
            }
            if (IsPropDirty("Position"))
            {
                ser.AddPointProp("position", _position);
            }
            if (IsPropDirty("IsRightButton"))
            {
                ser.AddBooleanProp("isRightButton", _isRightButton);
            }
            if (IsPropDirty("IsHandled"))
            {
                ser.AddBooleanProp("isHandled", _isHandled);
            }
            if (IsPropDirty("IsOverHeader"))
            {
                ser.AddBooleanProp("isOverHeader", _isOverHeader);
            }
            if (IsPropDirty("Label"))
            {
                ser.AddStringProp("label", _label);
            }
            if (IsPropDirty("ParentValue"))
            {
                ser.AddNumberProp("parentValue", _parentValue);
            }
            if (IsPropDirty("ParentLabel"))
            {
                ser.AddStringProp("parentLabel", _parentLabel);
            }
            if (IsPropDirty("ParentSum"))
            {
                ser.AddNumberProp("parentSum", _parentSum);
            }			
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Value"))
            {
	            // Numbers are passed as text rather than as doubles.
	            args["value"] = _value.ToString();
            }
            if (IsPropDirty("Sum"))
            {
	            args["sum"] = _sum.ToString();
            }
            // Object properties go through ObjectToParam instead of ToString, so the data item
            // itself is carried rather than its text.
            if (IsPropDirty("CustomValue"))
            {
	            args["customValue"] = ObjectToParam(_customValue);
            }
            if (IsPropDirty("Item"))
            {
	            args["item"] = ObjectToParam(_item);
            }
            if (IsPropDirty("ParentItem"))
            {
	            args["parentItem"] = ObjectToParam(_parentItem);
            }
            if (IsPropDirty("Position"))
            {
	            args["position"] = PointToJson(_position);
            }
            if (IsPropDirty("IsRightButton"))
            {
	            // Lowercased so the text is "true" or "false", not "True" or "False" as
	            // bool.ToString gives.
	            args["isRightButton"] = _isRightButton.ToString().ToLower();
            }
            if (IsPropDirty("IsHandled"))
            {
	            args["isHandled"] = _isHandled.ToString().ToLower();
            }
            if (IsPropDirty("IsOverHeader"))
            {
	            args["isOverHeader"] = _isOverHeader.ToString().ToLower();
            }
            if (IsPropDirty("Label"))
            {
	            args["label"] = _label;
            }
            if (IsPropDirty("ParentValue"))
            {
	            args["parentValue"] = _parentValue.ToString();
            }
            if (IsPropDirty("ParentLabel"))
            {
	            args["parentLabel"] = _parentLabel;
            }
            if (IsPropDirty("ParentSum"))
            {
	            args["parentSum"] = _parentSum.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the setters below run, because each of them
            // marks its property dirty. Keys that are absent from args leave the earlier values
            // untouched.
            SuppressParentNotify = true;
            if (args.ContainsKey("value"))
            {
	            // Assigning through the setter marks Value dirty, so a value read from the browser
	            // side is sent again by ToEventJson.
	            Value = ReturnToDouble(args["value"]);
            }
            if (args.ContainsKey("sum"))
            {
	            Sum = ReturnToDouble(args["sum"]);
            }
            if (args.ContainsKey("customValue"))
            {
	            CustomValue = ConvertReturnValue(args["customValue"]);
            }
            if (args.ContainsKey("item"))
            {
	            Item = ConvertReturnValue(args["item"]);
            }
            if (args.ContainsKey("parentItem"))
            {
	            ParentItem = ConvertReturnValue(args["parentItem"]);
            }
            if (args.ContainsKey("position"))
            {
	            Position = JsonToPoint(args["position"]);
            }
            if (args.ContainsKey("isRightButton"))
            {
	            IsRightButton = ReturnToBoolean(args["isRightButton"]);
            }
            if (args.ContainsKey("isHandled"))
            {
	            IsHandled = ReturnToBoolean(args["isHandled"]);
            }
            if (args.ContainsKey("isOverHeader"))
            {
	            IsOverHeader = ReturnToBoolean(args["isOverHeader"]);
            }
            if (args.ContainsKey("label"))
            {
	            Label = ReturnToString(args["label"]);
            }
            if (args.ContainsKey("parentValue"))
            {
	            ParentValue = ReturnToDouble(args["parentValue"]);
            }
            if (args.ContainsKey("parentLabel"))
            {
	            ParentLabel = ReturnToString(args["parentLabel"]);
            }
            if (args.ContainsKey("parentSum"))
            {
	            ParentSum = ReturnToDouble(args["parentSum"]);
            }
            // Must be reset here. Otherwise later changes made from .NET would also stay silent
            // towards the parent.
            SuppressParentNotify = false;
        }
    }
}
