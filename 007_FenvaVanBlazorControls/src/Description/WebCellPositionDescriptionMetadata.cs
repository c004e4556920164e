using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCellPosition.
    /// </summary>
    public class WebCellPositionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// No dependencies are registered here because both properties are plain numbers. The
        /// dictionary is static and shared across contexts, so only the seen mark differs per
        /// context.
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CellPosition";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // These keys must match the property names and the MarkDirty strings. Renaming one
            // means renaming all three.
            metadata["RowIndex"] = "Number:double";
            metadata["VisibleColumnIndex"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            WebCellPositionDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCellPosition", () => new WebCellPositionDescription());
            // EnsureMetadata above has filled _metadata, so a non-null dictionary is registered
            // here.
            context.Register("WebCellPosition", WebCellPositionDescriptionMetadata._metadata);
        }
    }
}
