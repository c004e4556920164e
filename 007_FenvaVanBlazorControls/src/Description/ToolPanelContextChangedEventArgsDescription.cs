using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description information for the ToolPanelContextChangedEventArgs class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolPanelContextChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "ToolPanelContextChangedEventArgs"; } }
        public ToolPanelContextChangedEventArgsDescription() : base() { }
        /// <summary>
        /// Every setter here marks the property dirty on each assignment, even when the new value
        /// equals the old one.
        /// </summary>
        [ClientName("contextKey")]
        public string ContextKey
        {
            get
            {
                return _contextKey;
            }
            set
            {
                _contextKey = value;
                // The name passed to MarkDirty must match the metadata key for this property.
                MarkDirty("ContextKey");
            }
        }
        string _contextKey;
        [ClientName("oldValueRef")]
        public string OldValueRef
        {
            get
            {
                return _oldValueRef;
            }
            set
            {
                _oldValueRef = value;
                MarkDirty("OldValueRef");
            }
        }
        string _oldValueRef;
        [ClientName("newValueRef")]
        public string NewValueRef
        {
            get
            {
                return _newValueRef;
            }
            set
            {
                _newValueRef = value;
                MarkDirty("NewValueRef");
            }
        }
        string _newValueRef;
    }

    public class ToolPanelContextChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ContextKey"] = "String";
            // The Ref suffix is dropped for the w and wf keys, which map to OldValue. The property
            // has no entry for the other keys.
            metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
            // Same mapping as OldValueRef: w and wf map to NewValue.
            metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolPanelContextChangedEventArgs", () => new ToolPanelContextChangedEventArgsDescription());
            context.Register("ToolPanelContextChangedEventArgs", _metadata);
        }
    }
}
