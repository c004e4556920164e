using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "EditorCellInfoDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of a cell being edited. It extends CellInfoDescription with the editor's type,
    /// data source and date settings.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class EditorCellInfoDescription : FenvaVan.Blazor.Controls.Description.CellInfoDescription
    {
        /// <summary>
        /// The cell being edited, itself a cell info description. Its metadata entry names the type
        /// "CellModel".
        /// </summary>
        private FenvaVan.Blazor.Controls.Description.CellInfoDescription _editTarget;
        private string _dataType;
        private string _errorMessage;
        private string _editValueRef;
        private string _editorType;
        private string _editorDataSourceRef;
        private string _editorTextField;
        /// <summary>
        /// Holds the array reference. Element changes after assignment are not flagged; only
        /// assigning a new array marks it dirty.
        /// </summary>
        private string[] _editorValueField;
        private string _dateFormatString;
        private bool _showTodayButton;
        public override string Type
        {
            get
            {
                return "EditorCellInfo";
            }
        }

        public EditorCellInfoDescription()
    : base()
        {
        }

        [ClientName("editTarget")]
        public FenvaVan.Blazor.Controls.Description.CellInfoDescription EditTarget
        {
            get
            {
                return this._editTarget;
            }

            set
            {
                this._editTarget = value;
                MarkDirty("EditTarget");
            }
        }

        /// <summary>
        /// Stored as a string, but its metadata ties it to DataSourceSchemaPropertyType. Expected
        /// values are the twelve names in "DataType@names".
        /// </summary>
        [ClientName("dataType")]
        public string DataType
        {
            get
            {
                return this._dataType;
            }

            set
            {
                this._dataType = value;
                MarkDirty("DataType");
            }
        }

        [ClientName("errorMessage")]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }

            set
            {
                this._errorMessage = value;
                MarkDirty("ErrorMessage");
            }
        }

        [ClientName("editValueRef")]
        public string EditValueRef
        {
            get
            {
                return this._editValueRef;
            }

            set
            {
                this._editValueRef = value;
                MarkDirty("EditValueRef");
            }
        }

        /// <summary>
        /// One of the five names listed under "EditorType@names": Default, Text, Numeric, Date,
        /// Combo.
        /// </summary>
        [ClientName("editorType")]
        public string EditorType
        {
            get
            {
                return this._editorType;
            }

            set
            {
                this._editorType = value;
                MarkDirty("EditorType");
            }
        }

        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get
            {
                return this._editorDataSourceRef;
            }

            set
            {
                this._editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }

        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get
            {
                return this._editorTextField;
            }

            set
            {
                this._editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }

        [ClientName("editorValueField")]
        public string[] EditorValueField
        {
            get
            {
                return this._editorValueField;
            }

            set
            {
                this._editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }

        [ClientName("dateFormatString")]
        public string DateFormatString
        {
            get
            {
                return this._dateFormatString;
            }

            set
            {
                this._dateFormatString = value;
                MarkDirty("DateFormatString");
            }
        }

        [ClientName("showTodayButton")]
        public bool ShowTodayButton
        {
            get
            {
                return this._showTodayButton;
            }

            set
            {
                this._showTodayButton = value;
                MarkDirty("ShowTodayButton");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "EditorCellModel";
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class EditorCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// After marking the dictionary seen, this also registers the base cell info type, which
        /// EditorRowCellInfoDescriptionMetadata does not do. That call is skipped when the context
        /// already has this dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            CellInfoDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any same-named key set below replaces the inherited
            // one.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["EditTarget"] = "ExportedType:CellModel";
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            // A semicolon-separated list of 12 names that pairs with the "DataType" entry above.
            // Keep the "@names" suffix tied to the property key.
            metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["ErrorMessage"] = "String";
            metadata["EditValueRef"] = "(w:EditValue,wf:EditValue)DataRef";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // A semicolon-separated list of 5 names that pairs with "EditorType" above.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "Array:string";
            metadata["DateFormatString"] = "String";
            metadata["ShowTodayButton"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EditorCellInfoDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EditorCellInfo", () => new Controls.Description.EditorCellInfoDescription());
            context.Register("EditorCellInfo", _metadata);
        }
    }
}
