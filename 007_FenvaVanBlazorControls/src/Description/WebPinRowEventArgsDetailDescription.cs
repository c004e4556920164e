using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Detail of a row pin change. It derives from Description rather than the base event detail,
    /// so Owner and Cancel are declared here and no base metadata is merged in.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPinRowEventArgsDetailDescription : Description
    {
        private object _rowID;
        private object _rowKey;
        private WebRowTypeDescription _row;
        private double _insertAtIndex;
        private bool _isPinned;
        private object _owner;
        private bool _cancel;

        public virtual string Type
        {
            get
            {
                return "WebPinRowEventArgsDetail";
            }
        }
                
        public WebPinRowEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// RowID and RowKey are typed as object and exported as "Unknown", so no fixed value type
        /// is declared for them.
        /// </summary>
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return this._rowID;
            }
            set
            {
                this._rowID = value;
                this.MarkDirty("RowID");
            }
        }
        
        [ClientName("rowKey")]
        public object RowKey
        {
            get
            {
                return this._rowKey;
            }
            set
            {
                this._rowKey = value;
                this.MarkDirty("RowKey");
            }
        }
        
        /// <summary>
        /// This is the only property whose type is registered as a dependency in EnsureMetadata.
        /// </summary>
        [ClientName("row")]
        public WebRowTypeDescription Row
        {
            get
            {
                return this._row;
            }
            set
            {
                this._row = value;
                this.MarkDirty("Row");
            }
        }
        
        /// <summary>
        /// This is a double to match "Number:double" in the metadata.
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
        
        /// <summary>
        /// Owner is also "Unknown" in the metadata, so its shape is not described on this side.
        /// </summary>
        [ClientName("owner")]
        public object Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
                this.MarkDirty("Owner");
            }
        }
        
        /// <summary>
        /// A plain boolean, recorded by MarkDirty under "Cancel".
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
                this.MarkDirty("Cancel");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PinRowEventArgsDetail";
    }

    public class WebPinRowEventArgsDetailDescriptionMetadata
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
            // Only WebRowType needs registering, because the properties typed as object carry no
            // exported type.
            WebRowTypeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinRowEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // "Unknown" is used for all three properties typed as object.
            metadata["RowID"] = "Unknown";
            metadata["RowKey"] = "Unknown";
            metadata["Row"] = "ExportedType:WebRowType";
            metadata["InsertAtIndex"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
            metadata["Owner"] = "Unknown";
            metadata["Cancel"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPinRowEventArgsDetail", () => new WebPinRowEventArgsDetailDescription());
            context.Register("WebPinRowEventArgsDetail", _metadata);
        }
    }
}
