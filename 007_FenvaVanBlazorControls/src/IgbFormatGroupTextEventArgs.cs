namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Arguments for formatting a group's text: the group name, the group value, and the formatted
    /// value and text strings.
    /// </summary>
    public class IgbFormatGroupTextEventArgs : BaseRendererElement
    {
        private string _groupName;
        private string _groupValueRef;
        private object _groupValue;
        private string _groupValueScript;
        private string _formattedValue;
        private string _formattedText;

        public override string Type
        {
            get { return "FormatGroupTextEventArgs"; }
        }

        public IgbFormatGroupTextEventArgs()
            : base()
        {
        }

        [Parameter]
        public string GroupName
        {
            get { return _groupName; }
            set 
            {
                // The first assignment marks GroupName dirty even when it equals the current
                // value, null included, so it is always sent once set.
                if (_groupName != value || !IsPropDirty("GroupName"))
                {
                    MarkPropDirty("GroupName");
                }
                _groupName = value; 
            }
        }

        [Parameter]
        public object GroupValue
        {
            get { return _groupValue; }
            set 
            {
                // The new group value is stored and passed to OnRefChanged. The callback keeps the
                // ref name in _groupValueRef and marks GroupValueRef dirty. An equal value that is
                // already dirty is ignored.
                var oldVal = _groupValue;
                if (oldVal != value || !IsPropDirty("GroupValue"))
                {
                    MarkPropDirty("GroupValue");
                    _groupValue = value;
                    OnRefChanged("GroupValue", oldVal, value, false, false, (refName, old, newValue) => {
                        _groupValueRef = refName;
                        MarkPropDirty("GroupValueRef");
                    });
                } 
            }
        }

        [Parameter]
        public string GroupValueScript
        {
            get { return _groupValueScript; }
            set 
            {
                var oldVal = _groupValueScript;
                // Shares the "GroupValue" dirty flag with GroupValue, so setting the script also
                // makes ToEventJson send args["groupValue"]. The script flag passed to
                // OnRefChanged is true.
                if (oldVal != value || !IsPropDirty("GroupValue"))
                {
                    MarkPropDirty("GroupValue");
                    _groupValueScript = value;
                    OnRefChanged("GroupValue", oldVal, value, true, false, (refName, old, newValue) => {
                        _groupValueRef = refName;
                        MarkPropDirty("GroupValueRef");
                    });
                } 
            }
        }

        [Parameter]
        public string FormattedValue
        {
            get { return _formattedValue; }
            set 
            {
                if (_formattedValue != value || !IsPropDirty("FormattedValue"))
                {
                    MarkPropDirty("FormattedValue");
                }
                _formattedValue = value; 
            }
        }

        [Parameter]
        public string FormattedText
        {
            get { return _formattedText; }
            set 
            {
                if (_formattedText != value || !IsPropDirty("FormattedText"))
                {
                    MarkPropDirty("FormattedText");
                }
                _formattedText = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        /// <summary>
        /// GroupValue is not written here. It reaches the browser only through ToEventJson and its
        /// ref name.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("GroupName"))
            {
                ser.AddStringProp("groupName", _groupName);
            }
            if (IsPropDirty("FormattedValue"))
            {
                ser.AddStringProp("formattedValue", _formattedValue);
            }
            if (IsPropDirty("FormattedText"))
            {
                ser.AddStringProp("formattedText", _formattedText);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("GroupName"))
            {
                args["groupName"] = _groupName;
            }
            if (IsPropDirty("GroupValue"))
            {
                args["groupValue"] = ObjectToParam(_groupValue);
            }
            if (IsPropDirty("FormattedValue"))
            {
                args["formattedValue"] = _formattedValue;
            }
            if (IsPropDirty("FormattedText"))
            {
                args["formattedText"] = _formattedText;
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Keys missing from args leave their properties untouched. Present ones are applied
            // with parent notification off until the end.
            SuppressParentNotify = true;
            if (args.ContainsKey("groupName"))
            {
                GroupName = ReturnToString(args["groupName"]);
            }
            if (args.ContainsKey("groupValue"))
            {
                // The group value is converted without a target type name.
                GroupValue = ConvertReturnValue(args["groupValue"], null, false);
            }
            if (args.ContainsKey("formattedValue"))
            {
                FormattedValue = ReturnToString(args["formattedValue"]);
            }
            if (args.ContainsKey("formattedText"))
            {
                FormattedText = ReturnToString(args["formattedText"]);
            }
            SuppressParentNotify = false;
        }
    }
}
