using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The full pivot layout: the strategies for rows and columns, the dimensions on rows, columns
    /// and filters, the value fields, and the pivot keys. It is exported as a plain object.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotConfigurationDescription : Description
    {
        /// <summary>
        /// The same strategy type is used for both rows and columns.
        /// </summary>
        private WebPivotDimensionStrategyDescription _rowStrategy;
        private WebPivotDimensionStrategyDescription _columnStrategy;
        private WebPivotDimensionDescription[] _rows;
        private WebPivotDimensionDescription[] _columns;
        private WebPivotValueDescription[] _values;
        private WebPivotDimensionDescription[] _filters;
        private WebPivotKeysDescription _pivotKeys;

        public virtual string Type
        {
            get
            {
                return "WebPivotConfiguration";
            }
        }
                
        public WebPivotConfigurationDescription()
        {
        }

        [ClientName("rowStrategy")]
        public WebPivotDimensionStrategyDescription RowStrategy
        {
            get
            {
                return this._rowStrategy;
            }
            set
            {
                this._rowStrategy = value;
                this.MarkDirty("RowStrategy");
            }
        }
        
        [ClientName("columnStrategy")]
        public WebPivotDimensionStrategyDescription ColumnStrategy
        {
            get
            {
                return this._columnStrategy;
            }
            set
            {
                this._columnStrategy = value;
                this.MarkDirty("ColumnStrategy");
            }
        }
        
        /// <summary>
        /// Arrays are replaced as a whole. Only the setter calls MarkDirty, so changing an element
        /// in place does not mark Rows dirty; assign a new array instead.
        /// </summary>
        [ClientName("rows")]
        public WebPivotDimensionDescription[] Rows
        {
            get
            {
                return this._rows;
            }
            set
            {
                this._rows = value;
                this.MarkDirty("Rows");
            }
        }
        
        /// <summary>
        /// Columns and Filters use the same element type as Rows and follow the same replace-only
        /// rule.
        /// </summary>
        [ClientName("columns")]
        public WebPivotDimensionDescription[] Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value;
                this.MarkDirty("Columns");
            }
        }
        
        /// <summary>
        /// Values is the only array whose element type is WebPivotValueDescription.
        /// </summary>
        [ClientName("values")]
        public WebPivotValueDescription[] Values
        {
            get
            {
                return this._values;
            }
            set
            {
                this._values = value;
                this.MarkDirty("Values");
            }
        }
        
        [ClientName("filters")]
        public WebPivotDimensionDescription[] Filters
        {
            get
            {
                return this._filters;
            }
            set
            {
                this._filters = value;
                this.MarkDirty("Filters");
            }
        }
        
        [ClientName("pivotKeys")]
        public WebPivotKeysDescription PivotKeys
        {
            get
            {
                return this._pivotKeys;
            }
            set
            {
                this._pivotKeys = value;
                this.MarkDirty("PivotKeys");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotConfiguration";
    }

    public class WebPivotConfigurationDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // This is marked seen first, and then the four calls register every type the
            // properties refer to. Rows, Columns and Filters share one dimension registration.
            context.MarkSeen(_metadata);
            WebPivotDimensionStrategyDescriptionMetadata.Register(context);
            WebPivotDimensionDescriptionMetadata.Register(context);
            WebPivotValueDescriptionMetadata.Register(context);
            WebPivotKeysDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotConfiguration";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["RowStrategy"] = "ExportedType:WebPivotDimensionStrategy";
            metadata["ColumnStrategy"] = "ExportedType:WebPivotDimensionStrategy";
            // Each "Array:" entry gives the element description type, then the client type name.
            // Rows, Columns and Filters all map to PivotDimension.
            metadata["Rows"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["Columns"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["Values"] = "Array:WebPivotValueDescription:PivotValue";
            metadata["Filters"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["PivotKeys"] = "ExportedType:WebPivotKeys";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // This runs after EnsureMetadata, so the dependent types are already in the context
            // when this type is registered.
            context.RegisterDescriptionConstructor("WebPivotConfiguration", () => new WebPivotConfigurationDescription());
            context.Register("WebPivotConfiguration", _metadata);
        }
    }
}
