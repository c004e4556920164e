using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record for a separator: Size and IsGroupHeaderSeparator, serialized and carried through
    /// event JSON.
    /// </summary>
    public class IgbToolActionSeparatorInfo : IgbToolActionInfo {
        private static bool _marshalByValue = true;
        private double _size;
        private bool _isGroupHeaderSeparator;

        public override string Type { get { return "ToolActionSeparatorInfo";} }
        public IgbToolActionSeparatorInfo() {
            // Explicit 0, the same as the double default.
            _size = 0;
            _isGroupHeaderSeparator = false;
        }


        [Parameter]
        public double Size {
            get { return _size; }
            set {
                // NaN compares unequal to itself, so assigning NaN marks dirty on every
                // assignment.
                if (_size != value || !IsPropDirty("Size")) {
                    MarkPropDirty("Size");
                }
                _size = value;
            }
        }
        [Parameter]
        public bool IsGroupHeaderSeparator {
            get { return _isGroupHeaderSeparator; }
            set {
                if (_isGroupHeaderSeparator != value || !IsPropDirty("IsGroupHeaderSeparator")) {
                    MarkPropDirty("IsGroupHeaderSeparator");
                }
                _isGroupHeaderSeparator = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("Size")) {
                ser.AddNumberProp("size", _size);
            }
            if (IsPropDirty("IsGroupHeaderSeparator")) {
                ser.AddBooleanProp("isGroupHeaderSeparator", _isGroupHeaderSeparator);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("Size")) {
                // Unlike SerializeCore, event JSON carries Size as text from double.ToString();
                // FromEventJson reads it back with ReturnToDouble.
                args["size"] = _size.ToString();
            }
            if (IsPropDirty("IsGroupHeaderSeparator")) {
                // Lowercase "true" or "false".
                args["isGroupHeaderSeparator"] = _isGroupHeaderSeparator.ToString().ToLower(); 
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Only this class's assignments are suppressed; base.FromEventJson runs before it.
            // Absent keys keep current values.
            SuppressParentNotify = true;
            if (args.ContainsKey("size")) { 
                Size = ReturnToDouble(args["size"]);
            }
            if (args.ContainsKey("isGroupHeaderSeparator")) { 
                IsGroupHeaderSeparator = ReturnToBoolean(args["isGroupHeaderSeparator"]);
            }
            SuppressParentNotify = false;
        }

    }

}
