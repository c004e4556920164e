using System;

#pragma warning disable 1591

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a data grid column of date/time values. It covers display and editor formats and,
    /// for a Combo editor, where the drop-down items come from.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DateTimeColumnDescription : DataGridColumnDescription
    {
        private System.String _dateTimeFormat;
        private System.String _formatString;
        private System.String _editorFormatString;
        private FormatSpecifierDescription[] _formatSpecifiers;
        private System.String _formatOverrideRef;
        private System.Boolean _showTodayButton;
        private System.String _editorType;
        private System.String _editorDataSourceRef;
        private BaseDataSourceDescription _dataSource;
        private BaseGenericDataSourceDescription _genericDataSource;
        private System.String _editorTextField;
        private System.String _editorValueField;

        /// <summary>
        /// Must match "DateTimeColumn", the name used by
        /// DateTimeColumnDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get { return "DateTimeColumn"; }
        }

        public DateTimeColumnDescription()
        {
        }

        /// <summary>
        /// Gets/Sets the format to use.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dateTimeFormat")]
        public System.String DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }

            // Takes one of the six "DateTimeFormat@names" entries, such as "DateTimeShort".
            set
            {
                _dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }

        /// <summary>
        /// Gets/sets the new format string to use for the contents of the cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatString")]
        public System.String FormatString
        {
            get
            {
                return _formatString;
            }

            set
            {
                _formatString = value;
                MarkDirty("FormatString");
            }
        }

        /// <summary>
        /// Gets/sets the format string override to use for the contents of the cell editor.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorFormatString")]
        public System.String EditorFormatString
        {
            get
            {
                return _editorFormatString;
            }

            // This applies to the cell editor, while FormatString applies to the displayed cell
            // contents. The two are set independently.
            set
            {
                _editorFormatString = value;
                MarkDirty("EditorFormatString");
            }
        }

        /// <summary>
        /// Gets the FormatSpecifier collection to use for the contents of the cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get
            {
                return _formatSpecifiers;
            }

            // The array is stored by reference, so changing its elements after assignment does not
            // call MarkDirty.
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }

        /// <summary>
        /// Gets/sets a callback to use for formatting the contents of a cell.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatOverrideRef")]
        public System.String FormatOverrideRef
        {
            get
            {
                return _formatOverrideRef;
            }

            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }

        /// <summary>
        /// Gets/Sets whether the column renders a 'Today' button in the cell editor.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showTodayButton")]
        public System.Boolean ShowTodayButton
        {
            get
            {
                return _showTodayButton;
            }
            set {
                _showTodayButton = value;
                MarkDirty("ShowTodayButton");
            }
        }

        /// <summary>
        /// Gets/Sets the type of editor the cells in this column should use.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorType")]
        public System.String EditorType
        {
            get
            {
                return _editorType;
            }

            // Takes one of "Default", "Text", "Numeric", "Date" or "Combo". The data source and
            // field properties below are used only with "Combo".
            set
            {
                _editorType = value;
                MarkDirty("EditorType");
            }
        }

        /// <summary>
        /// Gets/Sets the data source for this cell editor when it's a combo editor.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorDataSourceRef")]
        public System.String EditorDataSourceRef
        {
            get
            {
                return _editorDataSourceRef;
            }

            // EditorDataSourceRef, DataSource and GenericDataSource all map to the same target
            // names in the metadata. Per the summaries below, DataSource and GenericDataSource do
            // not apply once this is set.
            set
            {
                _editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }

        /// <summary>
        /// Gets/Sets the data source declared in markup (as a Blazor component) for the cell editor drop-down portion.
        /// Only used if this column is of Combo 'editorType'.
        /// Not applicable if EditorDataSourceRef is set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get
            {
                return _dataSource;
            }

            // The object is stored by reference. Changes made inside it after assignment do not
            // mark this property dirty.
            set
            {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }

        /// <summary>
        /// Gets/Sets the data source declared in markup (as a Blazor component) for the cell editor drop-down portion.
        /// Only used if this column is of Combo 'editorType'.
        /// Not applicable if EditorDataSourceRef is set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("genericDataSource")]
        public BaseGenericDataSourceDescription GenericDataSource
        {
            get
            {
                return _genericDataSource;
            }

            set
            {
                _genericDataSource = value;
                MarkDirty("GenericDataSource");
            }
        }

        /// <summary>
        /// Gets/Sets the property of the cell editor's data item to use as the text.
        /// Only used if this column's editorType is Combo.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorTextField")]
        public System.String EditorTextField
        {
            get
            {
                return _editorTextField;
            }

            set
            {
                _editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }

        /// <summary>
        /// Gets/Sets the property of the cell editor's data item to use as the value.
        /// Only used if this column's editorType is Combo.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorValueField")]
        public System.String EditorValueField
        {
            get
            {
                return _editorValueField;
            }

            set
            {
                _editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __canMarshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "DateTimeColumn";
    }
}
