using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.JSInterop;


using Microsoft.AspNetCore.Components;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the information about a single cell in a column that supports text cell editing.
    /// </summary>
    public class IgbTextCellInfo : IgbCellInfo
    {
        #pragma warning disable CS1591

        public IgbTextCellInfo():base()
        {
        }

        private string? _textValue;
        /// <summary>
        /// Gets/sets the TextValue for the text cell
        /// </summary>
        [Parameter]
        public string? TextValue
        {
            get { return _textValue; }
            set
            {
                // Marks TextValue dirty when it changes, and also on the first assignment even if
                // the value is unchanged. An explicit null on a fresh instance is therefore still
                // serialized.
                if (_textValue != value || !IsPropDirty("TextValue"))
                {
                    MarkPropDirty("TextValue");
                }

                _textValue = value;
            }
        }



        private static bool _marshalByValue = true;

        public override string Type
        {
            get
            {
                return "TextCellInfo";
            }
        }

        public override object? FindByName(string name)
        {
            object? fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }
            object? result = null;
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Serializes the component
        /// </summary>
        /// <param name="ser">The RendererSerializer to use.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written. A TextValue that was never assigned adds no
            // "textValue" entry.
            if (IsPropDirty("TextValue"))
            {
                ser.AddStringProp("textValue", _textValue);
            }
        }

        /// <summary>
        /// Serializes the properties in form of key/value pairs.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // Same rule as serialization: the event arguments carry "textValue" only once it has
            // been assigned.
            if (IsPropDirty("TextValue"))
            {
                args["textValue"] = _textValue;
            }
        }

        /// <summary>
        /// Deserializes the components
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Set around the assignments below and cleared afterwards. The setter still marks
            // TextValue dirty while it is set.
            SuppressParentNotify = true;

            // A missing key leaves TextValue unchanged. A present key is converted with
            // ReturnToString.
            if (args.ContainsKey("textValue"))
            {
                TextValue = ReturnToString(args["textValue"]);
            }
            SuppressParentNotify = false;
        }
    }
}
