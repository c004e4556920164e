using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebMoveFloatingPaneActionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Built once and shared by every context, so no entry may depend on which context
            // asks.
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

            // This runs after MarkSeen, so any path back here through the point registration meets
            // the check with the mark already made. OldLocation and NewLocation both use that
            // point type.
            WebDockManagerPointDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so the assignments below replace any key the base also
            // sets.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:MoveFloatingPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebMoveFloatingPaneAction", () => { return new WebMoveFloatingPaneActionDescription(); });
            context.Register("WebMoveFloatingPaneAction", _metadata);
        }
    }
}
