using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
using System.ComponentModel.Design.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
        /// <summary>
        /// Event data for a tool action popup that is about to open. SourceAction is typed as the
        /// base action description, and Cancel is a plain settable flag.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionPopupOpeningEventArgsDescription : Description
    {
        /// <summary>
        /// Registration key. It must stay equal to the strings used in Register below.
        /// </summary>
        public virtual string Type { get { return "ToolActionPopupOpeningEventArgs"; } }
        public ToolActionPopupOpeningEventArgsDescription()
        {
        }
        private ToolActionDescription _sourceAction;
        [ClientName("sourceAction")]
        public ToolActionDescription SourceAction
        {
            get
            {
                return _sourceAction;
            }
            set
            {
                _sourceAction = value;
                MarkDirty("SourceAction");
            }
        }
        private bool _cancel;
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                // Setting Cancel back to false still marks it dirty.
                MarkDirty("Cancel");
            }
        }
    }

    public class ToolActionPopupOpeningEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // The type is marked as seen first, so later Register calls on the same context skip
            // registering the dependency again.
            context.MarkSeen(_metadata);
            // Only the base ToolAction metadata is registered here, not subclasses such as
            // ToolActionRadio.
            ToolActionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["SourceAction"] = "ExportedType:ToolAction";
            metadata["Cancel"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionPopupOpeningEventArgs", () => new ToolActionPopupOpeningEventArgsDescription());
            context.Register("ToolActionPopupOpeningEventArgs", _metadata);
        }
    }
}
