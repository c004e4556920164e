namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Arguments for formatting one grid cell: its row, data item, cell value, display Text, and
    /// whether the row is a summary or a group row.
    /// </summary>
    public class IgbFormatCellEventArgs : BaseRendererElement
    {
        private int _row;
        private string _itemRef;
        private object _item;
        private string _itemScript;
        private string _valueRef;
        private object _value;
        private string _valueScript;
        private string _text;
        private bool _isSummary;
        private bool _isGroup;

        public override string Type
        {
            get { return "FormatCellEventArgs"; }
        }

        public IgbFormatCellEventArgs()
            : base()
        {
        }

        [Parameter]
        public int Row
        {
            get { return _row; }
            set 
            {
                if (_row != value || !IsPropDirty("Row"))
                {
                    MarkPropDirty("Row");
                }
                _row = value; 
            }
        }

        [Parameter]
        public object Item
        {
            get { return _item; }
            set 
            {
                // The new item is stored and reported through OnRefChanged. The callback records
                // the ref name in _itemRef and marks ItemRef dirty. An equal item that is already
                // dirty is ignored entirely.
                var oldVal = _item;
                if (oldVal != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _item = value;
                    OnRefChanged("Item", oldVal, value, false, false, (refName, old, newValue) => {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                } 
            }
        }

        [Parameter]
        public string ItemScript
        {
            get { return _itemScript; }
            set 
            {
                var oldVal = _itemScript;
                // This shares the "Item" dirty flag with Item, so setting the script also makes
                // ToEventJson send args["item"]. The script goes to OnRefChanged with the script
                // flag set to true.
                if (oldVal != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _itemScript = value;
                    OnRefChanged("Item", oldVal, value, true, false, (refName, old, newValue) => {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                } 
            }
        }

        [Parameter]
        public object Value
        {
            get { return _value; }
            set 
            {
                var oldVal = _value;
                // Value follows the same pattern as Item: the ref name goes into _valueRef, and
                // ValueRef is marked dirty through the callback.
                if (oldVal != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _value = value;
                    OnRefChanged("Value", oldVal, value, false, false, (refName, old, newValue) => {
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                } 
            }
        }

        [Parameter]
        public string ValueScript
        {
            get { return _valueScript; }
            set 
            {
                var oldVal = _valueScript;
                // Shares the "Value" dirty flag with Value, and is passed to OnRefChanged as a
                // script.
                if (oldVal != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _valueScript = value;
                    OnRefChanged("Value", oldVal, value, true, false, (refName, old, newValue) => {
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                } 
            }
        }

        [Parameter]
        public string Text
        {
            get { return _text; }
            set 
            {
                if (_text != value || !IsPropDirty("Text"))
                {
                    MarkPropDirty("Text");
                }
                _text = value; 
            }
        }

        [Parameter]
        public bool IsSummary
        {
            get { return _isSummary; }
            set 
            {
                if (_isSummary != value || !IsPropDirty("IsSummary"))
                {
                    MarkPropDirty("IsSummary");
                }
                _isSummary = value; 
            }
        }

        [Parameter]
        public bool IsGroup
        {
            get { return _isGroup; }
            set 
            {
                if (_isGroup != value || !IsPropDirty("IsGroup"))
                {
                    MarkPropDirty("IsGroup");
                }
                _isGroup = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        /// <summary>
        /// Item and Value are not written here. They reach the browser through ToEventJson and the
        /// ref names set by OnRefChanged.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Row"))
            {
                ser.AddNumberProp("row", _row);
            }
            if (IsPropDirty("Text"))
            {
                ser.AddStringProp("text", _text);
            }
            if (IsPropDirty("IsSummary"))
            {
                ser.AddBooleanProp("isSummary", _isSummary);
            }
            if (IsPropDirty("IsGroup"))
            {
                ser.AddBooleanProp("isGroup", _isGroup);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Row"))
            {
                args["row"] = _row.ToString();
            }
            if (IsPropDirty("Item"))
            {
                args["item"] = ObjectToParam(_item);
            }
            if (IsPropDirty("Value"))
            {
                args["value"] = ObjectToParam(_value);
            }
            if (IsPropDirty("Text"))
            {
                args["text"] = _text;
            }
            if (IsPropDirty("IsSummary"))
            {
                // bool.ToString() gives "True" or "False". Lowercasing turns these into "true" or
                // "false".
                args["isSummary"] = _isSummary.ToString().ToLower();
            }
            if (IsPropDirty("IsGroup"))
            {
                args["isGroup"] = _isGroup.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Present keys are applied with parent notification suppressed. Row is parsed with
            // ReturnToInt.
            SuppressParentNotify = true;
            if (args.ContainsKey("row"))
            {
                Row = ReturnToInt(args["row"]);
            }
            if (args.ContainsKey("item"))
            {
                // No target type is given, so the item is converted without a specific wrapper
                // type.
                Item = ConvertReturnValue(args["item"], null, false);
            }
            if (args.ContainsKey("value"))
            {
                Value = ConvertReturnValue(args["value"], null, false);
            }
            if (args.ContainsKey("text"))
            {
                Text = ReturnToString(args["text"]);
            }
            if (args.ContainsKey("isSummary"))
            {
                IsSummary = ReturnToBoolean(args["isSummary"]);
            }
            if (args.ContainsKey("isGroup"))
            {
                IsGroup = ReturnToBoolean(args["isGroup"]);
            }
            SuppressParentNotify = false;
        }
    }
}
