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
    /// Plain-object description of a pivot grid column. Field, Dimensions and Value stay null until
    /// set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotGridColumnDescription : Description 
    {
        private String _field;
        private WebPivotDimensionDescription[] _dimensions;
        private WebPivotValueDescription _value;
        public virtual String Type => "WebPivotGridColumn";
        public WebPivotGridColumnDescription()
        {
        }
        [ClientName("field")]
        public String Field { get { return _field; } set { _field = value; MarkDirty("Field"); } }
        /// <summary>
        /// The array is kept by reference. Changing its elements in place does not pass through
        /// this setter, so it does not mark Dimensions dirty.
        /// </summary>
        [ClientName("dimensions")]
        public WebPivotDimensionDescription[] Dimensions { get { return _dimensions; } set { _dimensions = value; MarkDirty("Dimensions"); } }
        [ClientName("value")]
        public WebPivotValueDescription Value { get { return _value; } set { _value = value; MarkDirty("Value"); } }
    }
    public class WebPivotGridColumnDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        /// <summary>
        /// The static dictionary is filled once. The type is marked seen before its dimension and
        /// value types are registered.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            WebPivotDimensionDescriptionMetadata.Register(context);
            WebPivotValueDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridColumn";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Field"] = "String";
            // Names the element description type, followed by a client type name.
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["Value"] = "ExportedType:WebPivotValue";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotGridColumn", () => { return new WebPivotGridColumnDescription(); });
            context.Register("WebPivotGridColumn", _metadata);
        }
    }
}
