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
        /// Info counterpart of the text input action. It carries the same Value string on top of
        /// ToolActionInfoDescription.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionTextInputInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Registration key, separate from ToolActionTextInput.
        /// </summary>
        public override string Type { get { return "ToolActionTextInputInfo"; } }
        public ToolActionTextInputInfoDescription()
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
                // Stored as given, including null or empty. The assignment always marks Value
                // dirty.
                _value = value;
                MarkDirty("Value");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionTextInputInfo";
    }

    public class ToolActionTextInputInfoDescriptionMetadata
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

            // No referenced types are registered from this type.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base info entries are filled first, and Value then overwrites any same-named
            // inherited key.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["Value"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionTextInputInfo", () => new ToolActionTextInputInfoDescription());
            context.Register("ToolActionTextInputInfo", _metadata);
        }
    }
}
