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
        /// Info counterpart of the radio action. It derives from ToolActionInfoDescription and adds
        /// only IsChecked and Channel, without the colour settings.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionRadioInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Registration key, distinct from ToolActionRadio. The constructor and metadata below use
        /// this exact string.
        /// </summary>
        public override string Type { get { return "ToolActionRadioInfo"; } }
        public ToolActionRadioInfoDescription()
        {
        }
        private bool _isChecked;
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
        private string _channel;
        [ClientName("channel")]
        public string Channel
        {
            get
            {
                return _channel;
            }
            set
            {
                _channel = value;
                MarkDirty("Channel");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionRadioInfo";
    }

    /// <summary>
    /// This file has no Module wrapper, so callers use this Register directly.
    /// </summary>
    public class ToolActionRadioInfoDescriptionMetadata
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

            // No other types are registered from this type.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited info entries are filled first, so IsChecked and Channel overwrite any
            // same-named base key.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["IsChecked"] = "Boolean";
            metadata["Channel"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionRadioInfo", () => new ToolActionRadioInfoDescription());
            context.Register("ToolActionRadioInfo", _metadata);
        }
    }
}
