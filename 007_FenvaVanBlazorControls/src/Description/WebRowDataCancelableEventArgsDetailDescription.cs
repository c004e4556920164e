using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Detail payload for cancelable row-data events. The value members are object-typed and
    /// described as Unknown, so they carry whatever the grid supplies.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDataCancelableEventArgsDetailDescription: Description
    {
        private WebGridCellIdentifierDescription _cellID;
        private object _oldValue;
        private object _newValue;
        private bool _isAddRow;
        private WebGridBaseDirectiveDescription _owner;
        private object _data;
        private object _rowData;
        private object _primaryKey;
        private object _rowKey;
        public virtual string Type { get { return "WebRowDataCancelableEventArgsDetail"; } }

        public WebRowDataCancelableEventArgsDetailDescription() : base () {}

        /// <summary>
        /// CellID and Owner are typed descriptions and appear as ExportedType entries. For that
        /// reason, both of their descriptions are registered as dependents in EnsureMetadata.
        /// </summary>
        [ClientName("cellID")]
        public WebGridCellIdentifierDescription CellID { 
            get { return this._cellID; } 
            set {
                _cellID = value; 
                MarkDirty("CellID");
            }
        }
        [ClientName("oldValue")]
        public object OldValue { 
            get { return this._oldValue; } 
            set {
                _oldValue = value; 
                MarkDirty("OldValue");
            }
        }
        [ClientName("newValue")]
        public object NewValue { 
            get { return this._newValue; } 
            set {
                _newValue = value; 
                MarkDirty("NewValue");
            }
        }
        /// <summary>
        /// An unset IsAddRow reads false, the same as an explicit false. Only the explicit
        /// assignment marks it dirty.
        /// </summary>
        [ClientName("isAddRow")]
        public bool IsAddRow { 
            get { return this._isAddRow; } 
            set {
                _isAddRow = value; 
                MarkDirty("IsAddRow");
            }
        }
        [ClientName("owner")]
        public WebGridBaseDirectiveDescription Owner { 
            get { return this._owner; } 
            set {
                _owner = value; 
                MarkDirty("Owner");
            }
        }
        [ClientName("data")]
        public object Data { 
            get { return this._data; } 
            set {
                _data = value; 
                MarkDirty("Data");
            }
        }
        [ClientName("rowData")]
        public object RowData { 
            get { return this._rowData; } 
            set {
                _rowData = value; 
                MarkDirty("RowData");
            }
        }
        [ClientName("primaryKey")]
        public object PrimaryKey { 
            get { return this._primaryKey; } 
            set {
                _primaryKey = value; 
                MarkDirty("PrimaryKey");
            }
        }
        [ClientName("rowKey")]
        public object RowKey { 
            get { return this._rowKey; } 
            set {
                _rowKey = value; 
                MarkDirty("RowKey");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "RowDataCancelableEventArgsDetail";
    }

    public class WebRowDataCancelableEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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

            // Both dependents are registered after the mark. Any re-entry into this type while
            // they register stops at the check above.
            WebGridCellIdentifierDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// This table does not start from a base FillMetadata, unlike WebRowDataEventArgsDetail, so
        /// every entry it needs is listed here.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RowDataCancelableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["CellID"] = "ExportedType:WebGridCellIdentifier";
            // OldValue and NewValue are Unknown entries, so no type is declared or checked for
            // them.
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
            metadata["IsAddRow"] = "Boolean";
            metadata["Owner"] = "ExportedType:WebGridBaseDirective";
            metadata["Data"] = "Unknown";
            metadata["RowData"] = "Unknown";
            metadata["PrimaryKey"] = "Unknown";
            metadata["RowKey"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDataCancelableEventArgsDetail", () => { return new WebRowDataCancelableEventArgsDetailDescription(); });
            context.Register("WebRowDataCancelableEventArgsDetail", _metadata);
        }
    }
}
