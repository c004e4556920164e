using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record for a colour editor action. Value travels as a plain string in both directions.
    /// </summary>
    public class IgbToolActionColorEditorInfo : IgbToolActionInfo
    {

        public override string Type
        {
            get
            {
                return "ToolActionColorEditorInfo";
            }
        }

        private string _value;
        [Parameter]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value"))
            {
                ser.AddStringProp("value", _value);
            }
        }

        /// <summary>
        /// Serializes component data to JSON string
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            // Added only when dirty, so a missing key means unchanged.
            if (IsPropDirty("Value")) {
                args["value"] = _value;
            }
        }

        /// <summary>
        /// Updates component data from JSON string
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Keeps the Value setter from notifying the parent while the event's value is applied.
            // It is cleared again at the end.
            SuppressParentNotify = true;
            // A missing key leaves Value as it is. A present key is applied through the setter,
            // which marks it dirty.
            if (args.ContainsKey("value")) {
                Value = ReturnToString(args["value"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
