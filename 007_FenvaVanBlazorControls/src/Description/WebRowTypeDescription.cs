namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// @hidden
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebRowTypeDescription : Description
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public virtual string Type
        {
            // Must match "WebRowType", the name that WebRowTypeDescriptionMetadata registers and
            // that the RowParent metadata entry refers to.
            get => "WebRowType";
        }

		/// <summary>
		/// Creates an instance of the WebRowType class.
		/// </summary>
		public WebRowTypeDescription()
        {
        }

        /// <summary>
        /// Index and ViewIndex are doubles to match their Number:double entries. Nothing here
        /// checks their range or keeps them consistent with each other.
        /// </summary>
        private double _index;
		[ClientName("index")]
		public double Index
		{
			get => _index;
			set
            {
				_index = value;
				MarkDirty("Index");
			}
		}

        private double _viewIndex;
		[ClientName("viewIndex")]
		public double ViewIndex
		{
			get => _viewIndex;
			set
            {
				_viewIndex = value;
				MarkDirty("ViewIndex");
			}
		}

        /// <summary>
        /// IsGroupByRow, IsSummaryRow and HasChildren are independent flags; setting one never
        /// changes another.
        /// </summary>
        private bool _isGroupByRow;
		[ClientName("isGroupByRow")]
		public bool IsGroupByRow
		{
			get => _isGroupByRow;
			set
            {
				_isGroupByRow = value;
				MarkDirty("IsGroupByRow");
			}
		}

        private bool _isSummaryRow;
		[ClientName("isSummaryRow")]
		public bool IsSummaryRow
		{
			get => _isSummaryRow;
			set
            {
				_isSummaryRow = value;
				MarkDirty("IsSummaryRow");
			}
		}

        private WebGroupByRecordDescription _groupRow;
		[ClientName("groupRow")]
		public WebGroupByRecordDescription GroupRow
		{
			get => _groupRow;
			set
            {
				_groupRow = value;
				MarkDirty("GroupRow");
			}
		}

        /// <summary>
        /// Key and Data are object, matching their Unknown metadata entries.
        /// </summary>
        private object _key;
		[ClientName("key")]
		public object Key
		{
			get => _key;
			set
            {
				_key = value;
				MarkDirty("Key");
			}
		}

        private WebGridValidationStateDescription _validation;
		[ClientName("validation")]
		public WebGridValidationStateDescription Validation
		{
			get => _validation;
			set
            {
				_validation = value;
				MarkDirty("Validation");
			}
		}

        private object _data;
		[ClientName("data")]
		public object Data
		{
			get => _data;
			set
            {
				_data = value;
				MarkDirty("Data");
			}
		}

        /// <summary>
        /// The array reference is stored as given. Changing its elements afterwards does not call
        /// MarkDirty; only assigning a new array does.
        /// </summary>
        private WebCellTypeDescription[] _cells;
		[ClientName("cells")]
		public WebCellTypeDescription[] Cells
		{
			get => _cells;
			set
            {
				_cells = value;
				MarkDirty("Cells");
			}
		}

        private bool _disabled;
		[ClientName("disabled")]
		public bool Disabled
		{
			get => _disabled;
			set
            {
				_disabled = value;
				MarkDirty("Disabled");
			}
		}

        private bool _pinned;
		[ClientName("pinned")]
		public bool Pinned
		{
			get => _pinned;
			set
            {
				_pinned = value;
				MarkDirty("Pinned");
			}
		}

        private bool _selected;
		[ClientName("selected")]
		public bool Selected
		{
			get => _selected;
			set
            {
				_selected = value;
				MarkDirty("Selected");
			}
		}

        private bool _expanded;
		[ClientName("expanded")]
		public bool Expanded
		{
			get => _expanded;
			set
            {
				_expanded = value;
				MarkDirty("Expanded");
			}
		}

        private bool _deleted;
		[ClientName("deleted")]
		public bool Deleted
		{
			get => _deleted;
			set
            {
				_deleted = value;
				MarkDirty("Deleted");
			}
		}

        private bool _inEditMode;
		[ClientName("inEditMode")]
		public bool InEditMode
		{
			get => _inEditMode;
			set
            {
				_inEditMode = value;
				MarkDirty("InEditMode");
			}
		}

        /// <summary>
        /// Children and RowParent hold this same type, so rows can reference each other in both
        /// directions. Nothing here keeps the two sides consistent.
        /// </summary>
        private WebRowTypeDescription[] _children;
		[ClientName("children")]
		public WebRowTypeDescription[] Children
		{
			get => _children;
			set
            {
				_children = value;
				MarkDirty("Children");
			}
		}

        private WebRowTypeDescription _rowParent;
		[ClientName("rowParent")]
		public WebRowTypeDescription RowParent
		{
			get => _rowParent;
			set
            {
				_rowParent = value;
				MarkDirty("RowParent");
			}
		}

        /// <summary>
        /// Stored on its own and not derived from Children.
        /// </summary>
        private bool _hasChildren;
		[ClientName("hasChildren")]
		public bool HasChildren
		{
			get => _hasChildren;
			set
            {
				_hasChildren = value;
				MarkDirty("HasChildren");
			}
		}

        private WebTreeGridRecordDescription _treeRow;
		[ClientName("treeRow")]
		public WebTreeGridRecordDescription TreeRow
		{
			get => _treeRow;
			set
            {
				_treeRow = value;
				MarkDirty("TreeRow");
			}
		}

        private bool _addRowUI;
		[ClientName("addRowUI")]
		public bool AddRowUI
		{
			get => _addRowUI;
			set
            {
				_addRowUI = value;
				MarkDirty("AddRowUI");
			}
		}

        private bool _focused;
		[ClientName("focused")]
		public bool Focused
		{
			get => _focused;
			set
            {
				_focused = value;
				MarkDirty("Focused");
			}
		}

        private WebGridBaseDirectiveDescription _grid;
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get => _grid;
			set
            {
				_grid = value;
				MarkDirty("Grid");
			}
		}

        [DontObfuscate()]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Must stay equal to the __qualifiedNameTS value "RowType".
        /// </summary>
        [DontObfuscate()]
        private static new string __marshalByValueAlias = "RowType";

        #region Aliases
        #endregion //Aliases
	}
}
