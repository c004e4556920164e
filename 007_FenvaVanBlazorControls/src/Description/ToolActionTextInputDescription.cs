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
        /// Text input tool action. It adds a Value string to the base action settings.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionTextInputDescription : ToolActionDescription
    {
        /// <summary>
        /// The constructor and metadata below must be registered under this same string.
        /// </summary>
        public override string Type { get { return "ToolActionTextInput"; } }
        public ToolActionTextInputDescription()
        {
        }
        private string _value;
        [ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Null or empty strings are stored as given. Every assignment marks Value dirty,
                // even when the text is unchanged.
                _value = value;
                MarkDirty("Value");
            }
        }
    }

    public class ToolActionTextInputDescriptionMetadata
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

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base action entries go in first, so Value overwrites any inherited key of that
            // name.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["Value"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionTextInput", () => new ToolActionTextInputDescription());
            context.Register("ToolActionTextInput", _metadata);
        }
    }

    /// <summary>
    /// Module entry point that only forwards to ToolActionTextInputDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class ToolActionTextInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionTextInputDescriptionMetadata.Register(context);
        }
    }
}
