using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Holds the column, insert index and pinned flag for a column pin change. Unlike the row
    /// detail, it derives from the shared base event detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPinColumnEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private WebColumnDescription _column;
        private double _insertAtIndex;
        private bool _isPinned;

        public override string Type
        {
            get
            {
                return "WebPinColumnEventArgsDetail";
            }
        }
                
        public WebPinColumnEventArgsDetailDescription()
        {
        }

        [ClientName("column")]
        public WebColumnDescription Column
        {
            get
            {
                return this._column;
            }
            set
            {
                this._column = value;
                this.MarkDirty("Column");
            }
        }
        
        /// <summary>
        /// This is a double because the metadata exports it as "Number:double". For example, an
        /// index of 2 is stored as 2.0.
        /// </summary>
        [ClientName("insertAtIndex")]
        public double InsertAtIndex
        {
            get
            {
                return this._insertAtIndex;
            }
            set
            {
                this._insertAtIndex = value;
                this.MarkDirty("InsertAtIndex");
            }
        }
        
        [ClientName("isPinned")]
        public bool IsPinned
        {
            get
            {
                return this._isPinned;
            }
            set
            {
                this._isPinned = value;
                this.MarkDirty("IsPinned");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PinColumnEventArgsDetail";
    }

    public class WebPinColumnEventArgsDetailDescriptionMetadata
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
            
            context.MarkSeen(_metadata);
            // Only the column type is registered here. Base-class entries arrive through
            // FillMetadata, not through a registration call.
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries are copied first. The indexer replaces existing keys, so any key also
            // set below overrides the base value.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:PinColumnEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Property keys use the C# property names, which are the same strings passed to
            // MarkDirty.
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["InsertAtIndex"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPinColumnEventArgsDetail", () => new WebPinColumnEventArgsDetailDescription());
            context.Register("WebPinColumnEventArgsDetail", _metadata);
        }
    }
}
