using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Registers metadata and a factory for WebDimensionsChange. The map is built once and shared
    /// across contexts.
    /// </summary>
    public class WebDimensionsChangeDescriptionMetadata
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

            // Marked as seen before the pivot dimension type is registered, so a path back here
            // stops at the check above.
            context.MarkSeen(_metadata);
            WebPivotDimensionDescriptionMetadata.Register(context!);
        }

        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DimensionsChange";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Marks this type as a plain data object rather than a tagged web component, which is
            // why no "__tagNameWC" entry is set.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["DimensionCollectionType"] = "ExportedType:string:PivotDimensionType";
            // Unlike the date picker string unions, only the names are given here, with no
            // "@stringUnion" entry.
            metadata["DimensionCollectionType@names"] = "Row;Column;Filter";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first so that _metadata is non-null when it is passed to
            // Register.
            EnsureMetadata(context);
            context!.RegisterDescriptionConstructor("WebDimensionsChange", () => new WebDimensionsChangeDescription());
            context.Register("WebDimensionsChange", _metadata!);
        }
    }
}
