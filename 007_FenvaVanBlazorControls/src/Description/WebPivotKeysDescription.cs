using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Plain-object description of pivot keys. Every member is a String and stays null until set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotKeysDescription : Description 
    {
        private String _children;
        private String _records;
        private String _aggregations;
        private String _level;
        private String _columnDimensionSeparator;
        private String _rowDimensionSeparator;
        public virtual String Type => "WebPivotKeys";
        public WebPivotKeysDescription()
        {
        }
        /// <summary>
        /// Each setter marks its property dirty even when the value is unchanged. Metadata types
        /// all six members as plain String.
        /// </summary>
        [ClientName("children")]
        public String Children { get { return _children; } set { _children = value; MarkDirty("Children"); } }
        [ClientName("records")]
        public String Records { get { return _records; } set { _records = value; MarkDirty("Records"); } }
        [ClientName("aggregations")]
        public String Aggregations { get { return _aggregations; } set { _aggregations = value; MarkDirty("Aggregations"); } }
        [ClientName("level")]
        public String Level { get { return _level; } set { _level = value; MarkDirty("Level"); } }
        [ClientName("columnDimensionSeparator")]
        public String ColumnDimensionSeparator { get { return _columnDimensionSeparator; } set { _columnDimensionSeparator = value; MarkDirty("ColumnDimensionSeparator"); } }
        [ClientName("rowDimensionSeparator")]
        public String RowDimensionSeparator { get { return _rowDimensionSeparator; } set { _rowDimensionSeparator = value; MarkDirty("RowDimensionSeparator"); } }
        /// <summary>
        /// Static fields kept under these exact names. The alias matches "PivotKeys" in
        /// __qualifiedNameTS and the registered name "WebPivotKeys" without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static Boolean __marshalByValue = true;
        [DontObfuscate]
        private static String __marshalByValueAlias = "PivotKeys";
    }
    public class WebPivotKeysDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // No dependent types are registered, so marking the dictionary seen is the only work
            // after the check.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotKeys";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // This type carries both __isPlainObject and __marshalByValue. The column and record
            // descriptions carry only the first.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Children"] = "String";
            metadata["Records"] = "String";
            metadata["Aggregations"] = "String";
            metadata["Level"] = "String";
            metadata["ColumnDimensionSeparator"] = "String";
            metadata["RowDimensionSeparator"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotKeys", () => { return new WebPivotKeysDescription(); });
            context.Register("WebPivotKeys", _metadata);
        }
    }
}
