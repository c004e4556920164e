#pragma warning disable 1591

using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class DateTimeColumnDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
            {    
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base column entries go in first so that the date/time entries overwrite any
            // same-named key.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["DateTimeFormat"] = "ExportedType:string:DateTimeFormats";
            metadata["DateTimeFormat@names"] = "DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
            metadata["FormatString"] = "String";
            metadata["EditorFormatString"] = "String";
            metadata["FormatSpecifiers"] = "(w:FormatSpecifiers/ObjectArrayTransform,xam:FormatSpecifiers/ObjectArrayTransform,wf:FormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["ShowTodayButton"] = "Boolean";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            // These three keys share the target names EditorItemsSource and editorDataSource. They
            // are alternative ways to supply the same editor items.
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["GenericDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseGenericDataSource:BaseGenericDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DateTimeColumn", () => new DateTimeColumnDescription());
            context.Register("DateTimeColumn", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class DateTimeColumnDescriptionModule
    {
        /// <summary>
        /// Registers only the column's own metadata. Nothing else is registered alongside it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DateTimeColumnDescriptionMetadata.Register(context);
        }
    }
}
