using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Registers metadata and a factory for WebDialog. The map is built once and shared across
    /// contexts.
    /// </summary>
    public class WebDialogDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked as seen before the event argument type is registered, so a nested path back
            // to this type returns early.
            context.MarkSeen(_metadata);
            VoidEventArgsDescriptionMetadata.Register(context!);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // No base FillMetadata call: the description derives from Description, so the map
            // starts empty.
            metadata["__qualifiedNameTS"] = "String:Dialog";
            metadata["__tagNameWC"] = "String:igc-dialog";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["KeepOpenOnEscape"] = "Boolean";
            metadata["CloseOnOutsideClick"] = "Boolean";
            metadata["HideDefaultAction"] = "Boolean";
            metadata["Open"] = "Boolean";
            metadata["Title"] = "String";
            metadata["ReturnValue"] = "String";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first so that _metadata is non-null when it is passed to
            // Register.
            EnsureMetadata(context);
            context!.RegisterDescriptionConstructor("WebDialog", () => new WebDialogDescription());
            context.Register("WebDialog", _metadata!);
        }
    }
}
