using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebMoveTabActionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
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

            // There are no dependent types to register, because OldIndex and NewIndex are plain
            // numbers.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, and the assignments below overwrite any key they share
            // with them.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:MoveTabAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["OldIndex"] = "Number:double";
            metadata["NewIndex"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // EnsureMetadata must come first, because it is the only place _metadata is assigned;
            // otherwise null could be registered.
            context.RegisterDescriptionConstructor("WebMoveTabAction", () => { return new WebMoveTabActionDescription(); });
            context.Register("WebMoveTabAction", _metadata);
        }
    }
}
