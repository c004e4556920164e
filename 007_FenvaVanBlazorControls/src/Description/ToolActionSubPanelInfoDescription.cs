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
        /// Info counterpart of the sub-panel action. It adds no properties of its own, so
        /// ItemSpacing from ToolActionSubPanelDescription is not carried here.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionSubPanelInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Registration key. It must match the name in Register below.
        /// </summary>
        public override string Type { get { return "ToolActionSubPanelInfo"; } }
        public ToolActionSubPanelInfoDescription()
        {
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionSubPanelInfo";
    }

    public class ToolActionSubPanelInfoDescriptionMetadata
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
            // The metadata is exactly the base info entries, but it is still registered under its
            // own name.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionSubPanelInfo", () => new ToolActionSubPanelInfoDescription());
            context.Register("ToolActionSubPanelInfo", _metadata);
        }
    }
}
