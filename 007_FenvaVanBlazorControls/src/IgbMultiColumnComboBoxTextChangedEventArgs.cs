using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the MultiColumnComboBoxTextChangedEventArgs object.
    /// </summary>
    public class IgbMultiColumnComboBoxTextChangedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The setters are protected. From outside, values arrive only through FromEventJson.
        /// </summary>
        private string _oldText;

        private string _newText;
        /// <summary>
        /// Gets the type name of the element.
        /// </summary>
        public override string Type
        {
            get { return "MultiColumnComboBoxTextChangedEventArgs"; }
        }

        /// <summary>
        /// Creates a new <see cref="IgbMultiColumnComboBoxTextChangedEventArgs "></see> instance.
        /// </summary>
        public IgbMultiColumnComboBoxTextChangedEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Gets the Old text to the MultiColumnComboBoxTextChangedEventArgs.
        /// </summary>
        public string  OldText
        {
            get
            {
                return _oldText;
            }
            protected set
            {
                // Strings compare by value here, and two nulls count as equal. Even so, the first
                // assignment on a new instance marks the property.
                if (_oldText != value || !IsPropDirty("OldText"))
                {
                    MarkPropDirty("OldText");
                }
                _oldText = value;
            }
        }
        /// <summary>
        /// Gets the New text to the MultiColumnComboBoxTextChangedEventArgs.
        /// </summary>
        public string  NewText
        {
            get
            {
                return _newText;
            }
            protected set
            {
                if (_newText != value || !IsPropDirty("NewText"))
                {
                    MarkPropDirty("NewText");
                }
                _newText = value;
            }
        }
        /// <summary>
        /// Finds the child element with the given id.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }
            object result = null;
            if (result != null)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty texts are written, so a text that was never received is left out rather
            // than sent as null.
            if (IsPropDirty("OldText"))
            {
                ser.AddStringProp("oldText", _oldText);
            }
            if (IsPropDirty("NewText"))
            {
                ser.AddStringProp("newText", _newText);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("OldText"))
            {
                // The text goes into the args as-is, including null or empty.
                args["oldText"] = _oldText;
            }
            if (IsPropDirty("NewText"))
            {
                args["newText"] = _newText;
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves the previous text in place. A present key goes through the
            // setter and marks the property dirty.
            if (args.ContainsKey("oldText"))
            {
                string __tempOldText=ReturnToString(args["oldText"]);
                OldText = __tempOldText;
            }
            if (args.ContainsKey("newText"))
            {
                string __tempNewText=ReturnToString(args["newText"]);
                NewText = __tempNewText;
            }
            SuppressParentNotify = false;
        }
    }
}
