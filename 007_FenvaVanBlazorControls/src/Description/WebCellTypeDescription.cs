namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCellTypeDescription : Description
    {
        /// <summary>
        /// Must equal "WebCellType". The factory, the metadata and the "ExportedType:WebCellType"
        /// reference from the template context all use that name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCellType";
            }
        }

        /// <summary>
        /// The value coming from the data source, i.e. the row value at the current cell's column.
        /// Type of the value depends entirely on the dataset. You can always change it with the help of the formatter.
        /// </summary>
        private object _value;
        /// <summary>
        /// Typed as object and listed as "Unknown" in the metadata. Whatever is assigned is stored
        /// as is, null included.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("value")]
        public object Value
        {
            get
            {
                return _value;
            }
            // As with every setter here, the property is marked dirty on each assignment, whether
            // or not the value changed.
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// The value that is bound to the editor template within the current cell.
        /// </summary>
        private object _editValue;
        /// <summary>
        /// Kept apart from Value. Setting one neither changes nor marks the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editValue")]
        public object EditValue
        {
            get
            {
                return _editValue;
            }
            set
            {
                _editValue = value;
                MarkDirty("EditValue");
            }
        }

        /// <summary>
        /// Indicates whether the cell is selected.
        /// </summary>
        private bool _selected;
        [System.Runtime.CompilerServices.ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                MarkDirty("Selected");
            }
        }

        /// <summary>
        /// Indicates whether the cell is active.
        /// </summary>
        private bool _active;
        [System.Runtime.CompilerServices.ClientName("active")]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                MarkDirty("Active");
            }
        }

        /// <summary>
        /// Indicates whether the cell is editable.
        /// </summary>
        private bool _editable;
        [System.Runtime.CompilerServices.ClientName("editable")]
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                MarkDirty("Editable");
            }
        }

        /// <summary>
        /// Indicates whether the cell is in edit mode.
        /// </summary>
        private bool _editMode;
        /// <summary>
        /// Nothing here ties this to Editable. EditMode true with Editable false is stored as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editMode")]
        public bool EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;
                MarkDirty("EditMode");
            }
        }

        /// <summary>
        /// Returns the column from where the cell originates.
        /// </summary>
        private WebColumnDescription _column;
        /// <summary>
        /// Column, Row, Grid, Id and Validation hold description objects.
        /// WebCellTypeDescriptionMetadata.EnsureMetadata registers one type for each. A new
        /// description-typed property needs its own registration there.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("column")]
        public WebColumnDescription Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }

        /// <summary>
        /// Returns the row from where the cell originates.
        /// </summary>
        private WebRowTypeDescription _row;
        [System.Runtime.CompilerServices.ClientName("row")]
        public WebRowTypeDescription Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;
                MarkDirty("Row");
            }
        }

        /// <summary>
        /// Returns the grid to which the cell is associated with.
        /// </summary>
        private WebGridBaseDirectiveDescription _grid;
        [System.Runtime.CompilerServices.ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }

        /// <summary>
        /// Returns identifying properties for the current cell, including row ID, column field and the row index in the data view (if available).
        /// </summary>
        private WebGridCellIdentifierDescription _id;
        [System.Runtime.CompilerServices.ClientName("id")]
        public WebGridCellIdentifierDescription Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }

        /// <summary>
        /// Returns globally unique ID consisting of the `RowID` and the `ColumnID`.
        /// </summary>
        private object _cellID;
        /// <summary>
        /// Set on its own. Nothing here derives it from Id or keeps the two consistent.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("cellID")]
        public object CellID
        {
            get
            {
                return _cellID;
            }
            set
            {
                _cellID = value;
                MarkDirty("CellID");
            }
        }

        /// <summary>
        /// Returns the validation state for the cell.
        /// </summary>
        private WebGridValidationStateDescription _validation;
        [System.Runtime.CompilerServices.ClientName("validation")]
        public WebGridValidationStateDescription Validation
        {
            get
            {
                return _validation;
            }
            set
            {
                _validation = value;
                MarkDirty("Validation");
            }
        }

        /// <summary>
        /// Indicates whether the cell is readonly.
        /// Cells are readonly when:
        ///- The column is readonly.
        ///- The cell is from a summary row.
        ///- The transaction is pending.
        ///- The cell is from a deleted row.
        /// </summary>
        private bool _readonly;
        /// <summary>
        /// This class does not evaluate the conditions listed above. It only stores the value it is
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("readonly")]
        public bool Readonly
        {
            get
            {
                return _readonly;
            }
            set
            {
                _readonly = value;
                MarkDirty("Readonly");
            }
        }

        /// <summary>
        /// Returns a value for binding the native 'title' attribute.
        /// </summary>
        private object _title;
        [System.Runtime.CompilerServices.ClientName("title")]
        public object Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }

        /// <summary>
        /// Get the width of the cell.
        /// </summary>
        private string _width;
        /// <summary>
        /// A string, not a number, matching the "String" metadata entry. Any unit text is passed
        /// through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("width")]
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }

        /// <summary>
        /// The visible index of the cell's column.
        /// </summary>
        private double _visibleColumnIndex;
        /// <summary>
        /// A double with a default of 0. It is separate from
        /// WebCellPositionDescription.VisibleColumnIndex, and setting one never updates the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("visibleColumnIndex")]
        public double VisibleColumnIndex
        {
            get
            {
                return _visibleColumnIndex;
            }
            set
            {
                _visibleColumnIndex = value;
                MarkDirty("VisibleColumnIndex");
            }
        }

        /// <summary>
        /// Pairs with the "__marshalByValue" metadata flag. The alias "CellType" equals the
        /// "__qualifiedNameTS" value, so keep the two in step.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "CellType";
    }
}
