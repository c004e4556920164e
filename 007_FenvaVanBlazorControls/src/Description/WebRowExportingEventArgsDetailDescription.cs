using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowExportingEventArgsDetailDescription

    /// <summary>
    /// Detail for exporting one row: the row data, its index and a cancel flag. It derives from
    /// WebBaseEventArgsDetailDescription, so Type is an override.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private object _rowData;
        /// <summary>
        /// Stored as double to match "Number:double". A new instance reports index 0, and Cancel
        /// reads false, until they are set.
        /// </summary>
        private double _rowIndex;
        private bool _cancel;
        public override string Type
        {
            get => "WebRowExportingEventArgsDetail";
        }

        public WebRowExportingEventArgsDetailDescription()
        {
        }

        [ClientName("rowData")]
        public object RowData
        {
            get => _rowData;
            set
            {
                _rowData = value;
                MarkDirty(nameof(RowData));
            }
        }

        [ClientName("rowIndex")]
        public double RowIndex
        {
            get => _rowIndex;
            set
            {
                // Any double is accepted as given and marks RowIndex dirty. No range is checked
                // here.
                _rowIndex = value;
                MarkDirty(nameof(RowIndex));
            }
        }

        [ClientName("cancel")]
        public bool Cancel
        {
            get => _cancel;
            set
            {
                _cancel = value;
                MarkDirty(nameof(Cancel));
            }
        }

        [DontObfuscate]private static bool __marshalByValue = true;
        [DontObfuscate]private static string __marshalByValueAlias = "RowExportingEventArgsDetail";
    }
    #endregion;

    #region WebRowExportingEventArgsDetailDescriptionMetadata

    public class WebRowExportingEventArgsDetailDescriptionMetadata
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

            // No nested registration: RowData is "Unknown", and RowIndex and Cancel are
            // primitives, so there is no ExportedType entry to resolve.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first so the entries below overwrite any shared keys. Moving this
            // call last would let base values win.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RowExportingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // "Unknown" pairs with the object-typed RowData.
            metadata["RowData"] = "Unknown";
            metadata["RowIndex"] = "Number:double";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowExportingEventArgsDetail", () => { return new WebRowExportingEventArgsDetailDescription(); });
            context.Register("WebRowExportingEventArgsDetail", _metadata);
        }
    }
    #endregion;
}
