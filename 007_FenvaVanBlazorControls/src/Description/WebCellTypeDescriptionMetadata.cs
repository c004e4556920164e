using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents collected metadata for WebCellType.
    /// </summary>
    public class WebCellTypeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// EnsureMetadata registers one type for each "ExportedType:" entry below: Column, Row,
        /// Grid, Id and Validation. Adding a description-typed property means adding both a key and
        /// a Register call.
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
            // Marking this type seen first means a dependency that leads back to WebCellType stops
            // at HasMetadata instead of recursing.
            context.MarkSeen(_metadata);
            WebColumnDescriptionMetadata.Register(context);
            WebRowTypeDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
            WebGridCellIdentifierDescriptionMetadata.Register(context);
            WebGridValidationStateDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CellType";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["Value"] = "Unknown";
            metadata["EditValue"] = "Unknown";
            metadata["Selected"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["Editable"] = "Boolean";
            metadata["EditMode"] = "Boolean";
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["Row"] = "ExportedType:WebRowType";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            metadata["Id"] = "ExportedType:WebGridCellIdentifier";
            metadata["CellID"] = "Unknown";
            metadata["Validation"] = "ExportedType:WebGridValidationState";
            metadata["Readonly"] = "Boolean";
            metadata["Title"] = "Unknown";
            metadata["Width"] = "String";
            metadata["VisibleColumnIndex"] = "Number:double";
        }

        /// <summary>
        /// Every call registers the constructor and the metadata again. Only the dependency walk is
        /// skipped once the context has seen this type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCellTypeDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCellType", () => new WebCellTypeDescription());
            context.Register("WebCellType", _metadata);
        }
    }
}
