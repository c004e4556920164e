using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property-to-type map for text columns and registers it under "TextColumn". It
    /// starts from the shared grid column entries.
    /// </summary>
    public class TextColumnDescriptionMetadata
    {
        // Register metadata for the type Infragistics.Controls.TextColumn

        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The map is built once and shared by every context. A context that already has it returns
        /// before MarkSeen, so it is marked seen only once.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Base entries are copied first. Indexer assignment overwrites, so an entry below replaces
        /// a base entry with the same key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // The "@names" entry lists the allowed EditorType values, separated by semicolons.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            // These three entries share the same parenthesized name list, so keep them in step
            // when editing any one of them.
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["GenericDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseGenericDataSource:BaseGenericDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The name given here must match the Type of TextColumnDescription and the key passed
            // to Register below.
            context.RegisterDescriptionConstructor("TextColumn", () => new TextColumnDescription());
            context.Register("TextColumn", _metadata);
        }
    }
}
