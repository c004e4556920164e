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
    /// Plain-object description of one pivot grid record. Level and DataIndex default to 0, and the
    /// other members stay null until set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotGridRecordDescription : Description 
    {
        private String _recordsRef;
        /// <summary>
        /// Stored as Double to match the "Number:double" metadata entry. A level given as 2 is held
        /// as 2.0.
        /// </summary>
        private Double _level;
        private WebPivotDimensionDescription[] _dimensions;
        private String _totalRecordDimensionName;
        private Double _dataIndex;
        public virtual String Type => "WebPivotGridRecord";
        public WebPivotGridRecordDescription()
        {
        }
        /// <summary>
        /// A string reference. Its metadata names Records for both the w and wf keys.
        /// </summary>
        [ClientName("recordsRef")]
        public String RecordsRef { get { return _recordsRef; } set { _recordsRef = value; MarkDirty("RecordsRef"); } }
        [ClientName("level")]
        public Double Level { get { return _level; } set { _level = value; MarkDirty("Level"); } }
        [ClientName("dimensions")]
        public WebPivotDimensionDescription[] Dimensions { get { return _dimensions; } set { _dimensions = value; MarkDirty("Dimensions"); } }
        [ClientName("totalRecordDimensionName")]
        public String TotalRecordDimensionName { get { return _totalRecordDimensionName; } set { _totalRecordDimensionName = value; MarkDirty("TotalRecordDimensionName"); } }
        [ClientName("dataIndex")]
        public Double DataIndex { get { return _dataIndex; } set { _dataIndex = value; MarkDirty("DataIndex"); } }
    }
    public class WebPivotGridRecordDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Marked before WebPivotDimensionDescriptionMetadata is registered, so a nested call
            // that comes back here finds the mark already set.
            context.MarkSeen(_metadata);
            WebPivotDimensionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridRecord";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            // Set here and kept, in contrast to the pivot grid metadata, which removes this key.
            metadata["__skipSuffix"] = "Boolean";
            metadata["RecordsRef"] = "(w:Records,wf:Records)DataRef:object";
            metadata["Level"] = "Number:double";
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["TotalRecordDimensionName"] = "String";
            metadata["DataIndex"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridRecord", () => { return new WebPivotGridRecordDescription(); });
            context.Register("WebPivotGridRecord", _metadata);
        }
    }
}
