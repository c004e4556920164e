using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDockPaneActionDescription from a serialized form.
    /// </summary>
    public class WebDockPaneActionDescriptionMetadata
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
            WebDockingIndicatorDescriptionMetadata.Register(context);
            WebDockManagerPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:DockPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["DockingIndicator"] = "ExportedType:WebDockingIndicator";
            metadata["TargetPane"] = "ExportedType:WebDockManagerPane";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDockPaneAction", () => new WebDockPaneActionDescription());
            context.Register("WebDockPaneAction", _metadata);
        }
    }
}
