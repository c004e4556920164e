using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCellTemplateContext.
    /// </summary>
    public class WebCellTemplateContextDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// MarkSeen runs before the dependency is registered. A chain that leads back to this type
        /// then stops at the HasMetadata check instead of recursing.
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
            // Registers the type named by the "ExportedType:WebCellType" entry for Cell.
            WebCellTypeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CellTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "Unknown";
            metadata["AdditionalTemplateContext"] = "Unknown";
            // An "ExportedType:" value names another registered description type. That type must
            // be registered in EnsureMetadata above.
            metadata["Cell"] = "ExportedType:WebCellType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            WebCellTemplateContextDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCellTemplateContext", () => new WebCellTemplateContextDescription());
            context.Register("WebCellTemplateContext", WebCellTemplateContextDescriptionMetadata._metadata);
        }
    }
}
