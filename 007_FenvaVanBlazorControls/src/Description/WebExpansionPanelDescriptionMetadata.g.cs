using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebExpansionPanelDescription from a serialized form.
    /// </summary>
    public class WebExpansionPanelDescriptionMetadata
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
            WebExpansionPanelComponentEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ExpansionPanel";
            metadata["__tagNameWC"] = "String:igc-expansion-panel";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Open"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["IndicatorPosition"] = "ExportedType:string:ExpansionPanelIndicatorPosition";
            metadata["IndicatorPosition@stringUnion"] = "WebComponents;React";
            metadata["IndicatorPosition@names"] = "Start;End;None";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExpansionPanel", () => new WebExpansionPanelDescription());
            context.Register("WebExpansionPanel", _metadata);
        }
    }
}
