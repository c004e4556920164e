using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents dependency information for WebChipDescription
    /// </summary>
    public class WebChipDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registers WebComponentBoolValueChangedEventArgs once per context. MarkSeen comes first,
        /// so a loop back to WebChip stops at HasMetadata.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Chip";
            metadata["__tagNameWC"] = "String:igc-chip";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Disabled"] = "Boolean";
            metadata["Removable"] = "Boolean";
            metadata["Selectable"] = "Boolean";
            metadata["Selected"] = "Boolean";
            // A string-valued "ExportedType:string:" entry. It is not registered as a description
            // type in EnsureMetadata.
            metadata["Variant"] = "ExportedType:string:StyleVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            // Five names separated by semicolons. The order here is the only place they are
            // listed.
            metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
            metadata["RemoveRef"] = "EventRef::remove";
            metadata["SelectRef"] = "EventRef::select";
        }

        public static void Register(TypeDescriptionContext context)
        {
            WebChipDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebChip", () => new WebChipDescription());
            context.Register("WebChip", _metadata);
        }
    }
}
