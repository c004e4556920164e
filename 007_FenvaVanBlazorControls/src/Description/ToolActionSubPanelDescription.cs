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
        /// Sub-panel tool action. It adds only ItemSpacing to the base action settings.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionSubPanelDescription : ToolActionDescription
    {
        /// <summary>
        /// The constructor and metadata below are registered under this same string.
        /// </summary>
        public override string Type { get { return "ToolActionSubPanel"; } }
        public ToolActionSubPanelDescription()
        {
        }
        private double _itemSpacing;
        [ClientName("itemSpacing")]
        public double ItemSpacing
        {
            get
            {
                return _itemSpacing;
            }
            set
            {
                // Any double is stored, including zero, negative values and NaN, and the
                // assignment always marks the property dirty.
                _itemSpacing = value;
                MarkDirty("ItemSpacing");
            }
        }
    }

    public class ToolActionSubPanelDescriptionMetadata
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
            // The base action entries are filled first, and ItemSpacing is then added or
            // overwritten.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["ItemSpacing"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionSubPanel", () => new ToolActionSubPanelDescription());
            context.Register("ToolActionSubPanel", _metadata);
        }
    }

    /// <summary>
    /// Module entry point that only forwards to ToolActionSubPanelDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class ToolActionSubPanelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionSubPanelDescriptionMetadata.Register(context);
        }
    }
}
