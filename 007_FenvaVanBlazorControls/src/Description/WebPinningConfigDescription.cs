using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Sets which side columns and rows are pinned to. Unlike the event argument types, it is
    /// marked as a plain object and a plain TypeScript interface.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPinningConfigDescription : Description
    {
        private string _columns;
        private string _rows;

        public virtual string Type
        {
            get
            {
                return "WebPinningConfig";
            }
        }
                
        public WebPinningConfigDescription()
        {
        }

        /// <summary>
        /// Stored as a string. The metadata exports it as ColumnPinningPosition, with the names
        /// Start and End.
        /// </summary>
        [ClientName("columns")]
        public string Columns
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
        /// Follows the same pattern, exported as RowPinningPosition with the names Top and Bottom.
        /// </summary>
        [ClientName("rows")]
        public string Rows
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
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PinningConfig";
    }

    public class WebPinningConfigDescriptionMetadata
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
            
            // No other description types are referenced, so marking it seen is the only step.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinningConfig";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Columns"] = "ExportedType:string:ColumnPinningPosition";
            // The names are separated by semicolons. Adding a new position means extending this
            // list.
            metadata["Columns@names"] = "Start;End";
            metadata["Rows"] = "ExportedType:string:RowPinningPosition";
            metadata["Rows@names"] = "Top;Bottom";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPinningConfig", () => new WebPinningConfigDescription());
            context.Register("WebPinningConfig", _metadata);
        }
    }
}
