using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Detail payload for row-data events. Unlike the other descriptions here, it derives from
    /// WebBaseEventArgsDetailDescription and overrides Type.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDataEventArgsDetailDescription: WebBaseEventArgsDetailDescription 
    {
        private object _data;
        private object _rowData;
        private object _primaryKey;
        private object _rowKey;
        public override string Type { get { return "WebRowDataEventArgsDetail"; } }

        public WebRowDataEventArgsDetailDescription() : base () {}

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
        private static string __marshalByValueAlias = "RowDataEventArgsDetail";
    }

    public class WebRowDataEventArgsDetailDescriptionMetadata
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
            // No dependents are registered, because the four members are object-typed Unknown
            // entries.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key the base also sets is overwritten by the
            // entries below.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RowDataEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Data"] = "Unknown";
            metadata["RowData"] = "Unknown";
            metadata["PrimaryKey"] = "Unknown";
            metadata["RowKey"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and table are handed to the context on every call, even when
            // EnsureMetadata returned early.
            context.RegisterDescriptionConstructor("WebRowDataEventArgsDetail", () => { return new WebRowDataEventArgsDetailDescription(); });
            context.Register("WebRowDataEventArgsDetail", _metadata);
        }
    }
}
