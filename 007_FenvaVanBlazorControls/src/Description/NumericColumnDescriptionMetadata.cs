using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class NumericColumnDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// The dictionary is cached in a static field, so it is filled once and shared by every
        /// context. After that, each context records it as seen once. A context that already has it
        /// returns before MarkSeen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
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
    
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so an entry below with the same key replaces the
            // inherited one.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            
            metadata["NegativePrefix"] = "String";
            metadata["PositivePrefix"] = "String";
            metadata["NegativeSuffix"] = "String";
            metadata["PositiveSuffix"] = "String";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["MinFractionDigits"] = "Number:int";
            metadata["MinIntegerDigits"] = "Number:int";
            metadata["ShowGroupingSeparator"] = "Boolean";
            metadata["FormatString"] = "String";
            metadata["FormatSpecifiers"] = "(w:FormatSpecifiers/ObjectArrayTransform,xam:FormatSpecifiers/ObjectArrayTransform,wf:FormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // Semicolon-separated names that EditorType may take; the property itself stays a
            // plain string.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["GenericDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseGenericDataSource:BaseGenericDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered under the same name that NumericColumnDescription.Type returns.
            context.RegisterDescriptionConstructor("NumericColumn", () => new global::FenvaVan.Blazor.Controls.Description.NumericColumnDescription());
            context.Register("NumericColumn", _metadata);
        }
    }
}
