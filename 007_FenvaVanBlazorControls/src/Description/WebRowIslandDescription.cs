using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes one child level of the hierarchical grid as a flat set of settings. Every setter
    /// follows one pattern: store the value, then call MarkDirty with the C# property name. No
    /// setter compares the old value with the new one, so assigning the same value, or null, is
    /// recorded exactly like a real change. The constructor sets nothing, so until assigned,
    /// reference properties read null, bools read false and doubles read 0.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class WebRowIslandDescription : Description
    {
        /// <summary>
        /// Virtual, so a derived description can report its own type name. This one always returns
        /// the literal "WebRowIsland". It has no backing field and never calls MarkDirty.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebRowIsland";
            }
        }

        /// <summary>
        /// Only chains to the base constructor. No field is initialised here, so nothing is marked
        /// dirty at construction.
        /// </summary>
        public WebRowIslandDescription() : base()
        {
        }

        /// <summary>
        /// Stored as given. There is no check here that it names a field in the data or a column in
        /// ColumnList. Null and the empty string are both accepted and both marked dirty.
        /// </summary>
        string _childDataKey;
         /// <summary>
         /// ClientName holds the camelCase name, "childDataKey", while the setter passes the
         /// PascalCase "ChildDataKey" to MarkDirty. Both are plain string literals, so a property
         /// rename needs both updated by hand; nothing here checks that they stay in step.
         /// </summary>
         [ClientName("childDataKey")]
        public string ChildDataKey
        {
            get
            {
                return _childDataKey;
            }
            set
            {
                _childDataKey = value;
                    MarkDirty("ChildDataKey");
            }
        }

        
        /// <summary>
        /// Each element is another WebRowIslandDescription, so levels can nest to any depth. The
        /// setter keeps the array reference it is given. Replacing or editing an element of that
        /// array afterwards does not go through this setter, so it never reaches MarkDirty; assign
        /// a new array to record the change.
        /// </summary>
        WebRowIslandDescription[] _childLayoutList;
         [ClientName("childLayoutList")]
        public WebRowIslandDescription[] ChildLayoutList
        {
            get
            {
                return _childLayoutList;
            }
            set
            {
                _childLayoutList = value;
                    MarkDirty("ChildLayoutList");
            }
        }

        
        /// <summary>
        /// The array reference is kept. Replacing an element of the array in place bypasses
        /// MarkDirty, so assign a new array to record the change.
        /// </summary>
        WebActionStripDescription[] _actionStripComponents;
         [ClientName("actionStripComponents")]
        public WebActionStripDescription[] ActionStripComponents
        {
            get
            {
                return _actionStripComponents;
            }
            set
            {
                _actionStripComponents = value;
                    MarkDirty("ActionStripComponents");
            }
        }

        
        /// <summary>
        /// Defaults to false until assigned. Reading false cannot show whether the value was ever
        /// set.
        /// </summary>
        bool _expandChildren;
         [ClientName("expandChildren")]
        public bool ExpandChildren
        {
            get
            {
                return _expandChildren;
            }
            set
            {
                _expandChildren = value;
                    MarkDirty("ExpandChildren");
            }
        }

        
        /// <summary>
        /// Stored unchecked, and independent of ChildDataKey and ExpandChildren. Setting it changes
        /// neither of them.
        /// </summary>
        string _hasChildrenKey;
         [ClientName("hasChildrenKey")]
        public string HasChildrenKey
        {
            get
            {
                return _hasChildrenKey;
            }
            set
            {
                _hasChildrenKey = value;
                    MarkDirty("HasChildrenKey");
            }
        }

        
        bool _showExpandAll;
         [ClientName("showExpandAll")]
        public bool ShowExpandAll
        {
            get
            {
                return _showExpandAll;
            }
            set
            {
                _showExpandAll = value;
                    MarkDirty("ShowExpandAll");
            }
        }

        
        bool _batchEditing;
         [ClientName("batchEditing")]
        public bool BatchEditing
        {
            get
            {
                return _batchEditing;
            }
            set
            {
                _batchEditing = value;
                    MarkDirty("BatchEditing");
            }
        }

        
        /// <summary>
        /// No range check. 0 is both the unset default and a value a caller might assign. Reading
        /// the property cannot tell them apart; only the MarkDirty call made by an explicit
        /// assignment does.
        /// </summary>
        double _snackbarDisplayTime;
         [ClientName("snackbarDisplayTime")]
        public double SnackbarDisplayTime
        {
            get
            {
                return _snackbarDisplayTime;
            }
            set
            {
                _snackbarDisplayTime = value;
                    MarkDirty("SnackbarDisplayTime");
            }
        }

        
        bool _autoGenerate;
         [ClientName("autoGenerate")]
        public bool AutoGenerate
        {
            get
            {
                return _autoGenerate;
            }
            set
            {
                _autoGenerate = value;
                    MarkDirty("AutoGenerate");
            }
        }

        
        /// <summary>
        /// The array reference is kept. Null and an empty array are different values, and assigning
        /// either one is marked dirty. Later edits to the array's contents bypass MarkDirty.
        /// </summary>
        string[] _autoGenerateExclude;
         [ClientName("autoGenerateExclude")]
        public string[] AutoGenerateExclude
        {
            get
            {
                return _autoGenerateExclude;
            }
            set
            {
                _autoGenerateExclude = value;
                    MarkDirty("AutoGenerateExclude");
            }
        }

        
        bool _moving;
         [ClientName("moving")]
        public bool Moving
        {
            get
            {
                return _moving;
            }
            set
            {
                _moving = value;
                    MarkDirty("Moving");
            }
        }

        
        /// <summary>
        /// Holds a reference string, not template content. Nothing here checks that the reference
        /// resolves. Every ...TemplateRef property in this class follows this same unchecked,
        /// store-then-mark pattern.
        /// </summary>
        string _emptyGridTemplateRef;
         [ClientName("emptyGridTemplateRef")]
        public string EmptyGridTemplateRef
        {
            get
            {
                return _emptyGridTemplateRef;
            }
            set
            {
                _emptyGridTemplateRef = value;
                    MarkDirty("EmptyGridTemplateRef");
            }
        }

        
        string _addRowEmptyTemplateRef;
         [ClientName("addRowEmptyTemplateRef")]
        public string AddRowEmptyTemplateRef
        {
            get
            {
                return _addRowEmptyTemplateRef;
            }
            set
            {
                _addRowEmptyTemplateRef = value;
                    MarkDirty("AddRowEmptyTemplateRef");
            }
        }

        
        string _loadingGridTemplateRef;
         [ClientName("loadingGridTemplateRef")]
        public string LoadingGridTemplateRef
        {
            get
            {
                return _loadingGridTemplateRef;
            }
            set
            {
                _loadingGridTemplateRef = value;
                    MarkDirty("LoadingGridTemplateRef");
            }
        }

        
        /// <summary>
        /// Same rule as the other doubles: unassigned reads 0, and an explicit 0 is recorded only
        /// because the setter ran. Negative values are not rejected here.
        /// </summary>
        double _summaryRowHeight;
         [ClientName("summaryRowHeight")]
        public double SummaryRowHeight
        {
            get
            {
                return _summaryRowHeight;
            }
            set
            {
                _summaryRowHeight = value;
                    MarkDirty("SummaryRowHeight");
            }
        }

        
        /// <summary>
        /// The description object is held by reference. Changing its own properties later does not
        /// call this setter, so this MarkDirty does not fire for those changes.
        /// </summary>
        WebDataCloneStrategyDescription _dataCloneStrategy;
         [ClientName("dataCloneStrategy")]
        public WebDataCloneStrategyDescription DataCloneStrategy
        {
            get
            {
                return _dataCloneStrategy;
            }
            set
            {
                _dataCloneStrategy = value;
                    MarkDirty("DataCloneStrategy");
            }
        }

        
        /// <summary>
        /// Held by reference. Only replacing the whole object goes through this setter's MarkDirty.
        /// </summary>
        WebClipboardOptionsDescription _clipboardOptions;
         [ClientName("clipboardOptions")]
        public WebClipboardOptionsDescription ClipboardOptions
        {
            get
            {
                return _clipboardOptions;
            }
            set
            {
                _clipboardOptions = value;
                    MarkDirty("ClipboardOptions");
            }
        }

        
        string _rowClassesRef;
         [ClientName("rowClassesRef")]
        public string RowClassesRef
        {
            get
            {
                return _rowClassesRef;
            }
            set
            {
                _rowClassesRef = value;
                    MarkDirty("RowClassesRef");
            }
        }

        
        string _rowStylesRef;
         [ClientName("rowStylesRef")]
        public string RowStylesRef
        {
            get
            {
                return _rowStylesRef;
            }
            set
            {
                _rowStylesRef = value;
                    MarkDirty("RowStylesRef");
            }
        }

        
        /// <summary>
        /// No check here that the key names a column in ColumnList or a field in SelectedRows. Null
        /// and the empty string are accepted and both marked dirty.
        /// </summary>
        string _primaryKey;
         [ClientName("primaryKey")]
        public string PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
                    MarkDirty("PrimaryKey");
            }
        }

        
        /// <summary>
        /// The array reference is kept, not copied. Adding, removing or replacing a column inside
        /// the existing array bypasses MarkDirty; only assigning an array through this setter
        /// records the change.
        /// </summary>
        WebColumnDescription[] _columnList;
         [ClientName("columnList")]
        public WebColumnDescription[] ColumnList
        {
            get
            {
                return _columnList;
            }
            set
            {
                _columnList = value;
                    MarkDirty("ColumnList");
            }
        }

        
        string _dragGhostCustomTemplateRef;
         [ClientName("dragGhostCustomTemplateRef")]
        public string DragGhostCustomTemplateRef
        {
            get
            {
                return _dragGhostCustomTemplateRef;
            }
            set
            {
                _dragGhostCustomTemplateRef = value;
                    MarkDirty("DragGhostCustomTemplateRef");
            }
        }

        
        string _rowEditTextTemplateRef;
         [ClientName("rowEditTextTemplateRef")]
        public string RowEditTextTemplateRef
        {
            get
            {
                return _rowEditTextTemplateRef;
            }
            set
            {
                _rowEditTextTemplateRef = value;
                    MarkDirty("RowEditTextTemplateRef");
            }
        }

        
        string _rowAddTextTemplateRef;
         [ClientName("rowAddTextTemplateRef")]
        public string RowAddTextTemplateRef
        {
            get
            {
                return _rowAddTextTemplateRef;
            }
            set
            {
                _rowAddTextTemplateRef = value;
                    MarkDirty("RowAddTextTemplateRef");
            }
        }

        
        string _rowEditActionsTemplateRef;
         [ClientName("rowEditActionsTemplateRef")]
        public string RowEditActionsTemplateRef
        {
            get
            {
                return _rowEditActionsTemplateRef;
            }
            set
            {
                _rowEditActionsTemplateRef = value;
                    MarkDirty("RowEditActionsTemplateRef");
            }
        }

        
        string _rowExpandedIndicatorTemplateRef;
         [ClientName("rowExpandedIndicatorTemplateRef")]
        public string RowExpandedIndicatorTemplateRef
        {
            get
            {
                return _rowExpandedIndicatorTemplateRef;
            }
            set
            {
                _rowExpandedIndicatorTemplateRef = value;
                    MarkDirty("RowExpandedIndicatorTemplateRef");
            }
        }

        
        string _rowCollapsedIndicatorTemplateRef;
         [ClientName("rowCollapsedIndicatorTemplateRef")]
        public string RowCollapsedIndicatorTemplateRef
        {
            get
            {
                return _rowCollapsedIndicatorTemplateRef;
            }
            set
            {
                _rowCollapsedIndicatorTemplateRef = value;
                    MarkDirty("RowCollapsedIndicatorTemplateRef");
            }
        }

        
        string _headerExpandedIndicatorTemplateRef;
         [ClientName("headerExpandedIndicatorTemplateRef")]
        public string HeaderExpandedIndicatorTemplateRef
        {
            get
            {
                return _headerExpandedIndicatorTemplateRef;
            }
            set
            {
                _headerExpandedIndicatorTemplateRef = value;
                    MarkDirty("HeaderExpandedIndicatorTemplateRef");
            }
        }

        
        string _headerCollapsedIndicatorTemplateRef;
         [ClientName("headerCollapsedIndicatorTemplateRef")]
        public string HeaderCollapsedIndicatorTemplateRef
        {
            get
            {
                return _headerCollapsedIndicatorTemplateRef;
            }
            set
            {
                _headerCollapsedIndicatorTemplateRef = value;
                    MarkDirty("HeaderCollapsedIndicatorTemplateRef");
            }
        }

        
        string _excelStyleHeaderIconTemplateRef;
         [ClientName("excelStyleHeaderIconTemplateRef")]
        public string ExcelStyleHeaderIconTemplateRef
        {
            get
            {
                return _excelStyleHeaderIconTemplateRef;
            }
            set
            {
                _excelStyleHeaderIconTemplateRef = value;
                    MarkDirty("ExcelStyleHeaderIconTemplateRef");
            }
        }

        
        string _sortAscendingHeaderIconTemplateRef;
         [ClientName("sortAscendingHeaderIconTemplateRef")]
        public string SortAscendingHeaderIconTemplateRef
        {
            get
            {
                return _sortAscendingHeaderIconTemplateRef;
            }
            set
            {
                _sortAscendingHeaderIconTemplateRef = value;
                    MarkDirty("SortAscendingHeaderIconTemplateRef");
            }
        }

        
        string _sortDescendingHeaderIconTemplateRef;
         [ClientName("sortDescendingHeaderIconTemplateRef")]
        public string SortDescendingHeaderIconTemplateRef
        {
            get
            {
                return _sortDescendingHeaderIconTemplateRef;
            }
            set
            {
                _sortDescendingHeaderIconTemplateRef = value;
                    MarkDirty("SortDescendingHeaderIconTemplateRef");
            }
        }

        
        string _sortHeaderIconTemplateRef;
         [ClientName("sortHeaderIconTemplateRef")]
        public string SortHeaderIconTemplateRef
        {
            get
            {
                return _sortHeaderIconTemplateRef;
            }
            set
            {
                _sortHeaderIconTemplateRef = value;
                    MarkDirty("SortHeaderIconTemplateRef");
            }
        }

        
        /// <summary>
        /// Same array rule as the other description arrays. Only assignment through this setter
        /// calls MarkDirty.
        /// </summary>
        WebGridToolbarDescription[] _toolbar;
         [ClientName("toolbar")]
        public WebGridToolbarDescription[] Toolbar
        {
            get
            {
                return _toolbar;
            }
            set
            {
                _toolbar = value;
                    MarkDirty("Toolbar");
            }
        }

        
        /// <summary>
        /// The array reference is kept. Edits to its elements after assignment are not recorded by
        /// this setter.
        /// </summary>
        WebPaginatorDescription[] _paginationComponents;
         [ClientName("paginationComponents")]
        public WebPaginatorDescription[] PaginationComponents
        {
            get
            {
                return _paginationComponents;
            }
            set
            {
                _paginationComponents = value;
                    MarkDirty("PaginationComponents");
            }
        }

        
        /// <summary>
        /// Held by reference. Replacing individual strings inside it later does not reach this
        /// MarkDirty.
        /// </summary>
        WebGridResourceStringsDescription _resourceStrings;
         [ClientName("resourceStrings")]
        public WebGridResourceStringsDescription ResourceStrings
        {
            get
            {
                return _resourceStrings;
            }
            set
            {
                _resourceStrings = value;
                    MarkDirty("ResourceStrings");
            }
        }

        
        /// <summary>
        /// Plain string, stored without validation. Any text, including null or the empty string,
        /// is accepted and marked dirty. The same holds for PagingMode, FilterMode,
        /// SummaryPosition, SummaryCalculationMode and ValidationTrigger.
        /// </summary>
        string _filteringLogic;
         [ClientName("filteringLogic")]
        public string FilteringLogic
        {
            get
            {
                return _filteringLogic;
            }
            set
            {
                _filteringLogic = value;
                    MarkDirty("FilteringLogic");
            }
        }

        
        /// <summary>
        /// Shares its type with AdvancedFilteringExpressionsTree, but the two use separate fields
        /// and separate dirty names. Setting one never clears or changes the other.
        /// </summary>
        WebFilteringExpressionsTreeDescription _filteringExpressionsTree;
         [ClientName("filteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription FilteringExpressionsTree
        {
            get
            {
                return _filteringExpressionsTree;
            }
            set
            {
                _filteringExpressionsTree = value;
                    MarkDirty("FilteringExpressionsTree");
            }
        }

        
        /// <summary>
        /// Independent of FilteringExpressionsTree. The object is held by reference, so changes
        /// made inside it later do not reach this setter's MarkDirty.
        /// </summary>
        WebFilteringExpressionsTreeDescription _advancedFilteringExpressionsTree;
         [ClientName("advancedFilteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription AdvancedFilteringExpressionsTree
        {
            get
            {
                return _advancedFilteringExpressionsTree;
            }
            set
            {
                _advancedFilteringExpressionsTree = value;
                    MarkDirty("AdvancedFilteringExpressionsTree");
            }
        }

        
        string _locale;
         [ClientName("locale")]
        public string Locale
        {
            get
            {
                return _locale;
            }
            set
            {
                _locale = value;
                    MarkDirty("Locale");
            }
        }

        
        string _pagingMode;
         [ClientName("pagingMode")]
        public string PagingMode
        {
            get
            {
                return _pagingMode;
            }
            set
            {
                _pagingMode = value;
                    MarkDirty("PagingMode");
            }
        }

        
        bool _hideRowSelectors;
         [ClientName("hideRowSelectors")]
        public bool HideRowSelectors
        {
            get
            {
                return _hideRowSelectors;
            }
            set
            {
                _hideRowSelectors = value;
                    MarkDirty("HideRowSelectors");
            }
        }

        
        bool _rowDraggable;
         [ClientName("rowDraggable")]
        public bool RowDraggable
        {
            get
            {
                return _rowDraggable;
            }
            set
            {
                _rowDraggable = value;
                    MarkDirty("RowDraggable");
            }
        }

        
        string _validationTrigger;
         [ClientName("validationTrigger")]
        public string ValidationTrigger
        {
            get
            {
                return _validationTrigger;
            }
            set
            {
                _validationTrigger = value;
                    MarkDirty("ValidationTrigger");
            }
        }

        
        bool _rowEditable;
         [ClientName("rowEditable")]
        public bool RowEditable
        {
            get
            {
                return _rowEditable;
            }
            set
            {
                _rowEditable = value;
                    MarkDirty("RowEditable");
            }
        }

        
        /// <summary>
        /// Kept as text and never parsed here, so any unit or format passes through unchanged.
        /// Width follows the same rule.
        /// </summary>
        string _height;
         [ClientName("height")]
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                    MarkDirty("Height");
            }
        }

        
        string _width;
         [ClientName("width")]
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
        /// Unset reads 0. An explicit 0 differs only in having passed through MarkDirty. No lower
        /// or upper bound is enforced.
        /// </summary>
        double _rowHeight;
         [ClientName("rowHeight")]
        public double RowHeight
        {
            get
            {
                return _rowHeight;
            }
            set
            {
                _rowHeight = value;
                    MarkDirty("RowHeight");
            }
        }

        
        /// <summary>
        /// Stored as a string and not parsed here. Setting it has no effect on the widths held by
        /// the entries of ColumnList.
        /// </summary>
        string _columnWidth;
         [ClientName("columnWidth")]
        public string ColumnWidth
        {
            get
            {
                return _columnWidth;
            }
            set
            {
                _columnWidth = value;
                    MarkDirty("ColumnWidth");
            }
        }

        
        string _emptyGridMessage;
         [ClientName("emptyGridMessage")]
        public string EmptyGridMessage
        {
            get
            {
                return _emptyGridMessage;
            }
            set
            {
                _emptyGridMessage = value;
                    MarkDirty("EmptyGridMessage");
            }
        }

        
        bool _isLoading;
         [ClientName("isLoading")]
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                    MarkDirty("IsLoading");
            }
        }

        
        bool _shouldGenerate;
         [ClientName("shouldGenerate")]
        public bool ShouldGenerate
        {
            get
            {
                return _shouldGenerate;
            }
            set
            {
                _shouldGenerate = value;
                    MarkDirty("ShouldGenerate");
            }
        }

        
        string _emptyFilteredGridMessage;
         [ClientName("emptyFilteredGridMessage")]
        public string EmptyFilteredGridMessage
        {
            get
            {
                return _emptyFilteredGridMessage;
            }
            set
            {
                _emptyFilteredGridMessage = value;
                    MarkDirty("EmptyFilteredGridMessage");
            }
        }

        
        /// <summary>
        /// Held by reference. Changes inside the pinning description after assignment do not pass
        /// through this setter.
        /// </summary>
        WebPinningConfigDescription _pinning;
         [ClientName("pinning")]
        public WebPinningConfigDescription Pinning
        {
            get
            {
                return _pinning;
            }
            set
            {
                _pinning = value;
                    MarkDirty("Pinning");
            }
        }

        
        bool _allowFiltering;
         [ClientName("allowFiltering")]
        public bool AllowFiltering
        {
            get
            {
                return _allowFiltering;
            }
            set
            {
                _allowFiltering = value;
                    MarkDirty("AllowFiltering");
            }
        }

        
        bool _allowAdvancedFiltering;
         [ClientName("allowAdvancedFiltering")]
        public bool AllowAdvancedFiltering
        {
            get
            {
                return _allowAdvancedFiltering;
            }
            set
            {
                _allowAdvancedFiltering = value;
                    MarkDirty("AllowAdvancedFiltering");
            }
        }

        
        string _filterMode;
         [ClientName("filterMode")]
        public string FilterMode
        {
            get
            {
                return _filterMode;
            }
            set
            {
                _filterMode = value;
                    MarkDirty("FilterMode");
            }
        }

        
        string _summaryPosition;
         [ClientName("summaryPosition")]
        public string SummaryPosition
        {
            get
            {
                return _summaryPosition;
            }
            set
            {
                _summaryPosition = value;
                    MarkDirty("SummaryPosition");
            }
        }

        
        string _summaryCalculationMode;
         [ClientName("summaryCalculationMode")]
        public string SummaryCalculationMode
        {
            get
            {
                return _summaryCalculationMode;
            }
            set
            {
                _summaryCalculationMode = value;
                    MarkDirty("SummaryCalculationMode");
            }
        }

        
        bool _showSummaryOnCollapse;
         [ClientName("showSummaryOnCollapse")]
        public bool ShowSummaryOnCollapse
        {
            get
            {
                return _showSummaryOnCollapse;
            }
            set
            {
                _showSummaryOnCollapse = value;
                    MarkDirty("ShowSummaryOnCollapse");
            }
        }

        
        /// <summary>
        /// Held by reference. Separate from SortStrategy; assigning one does not touch the other.
        /// </summary>
        WebFilteringStrategyDescription _filterStrategy;
         [ClientName("filterStrategy")]
        public WebFilteringStrategyDescription FilterStrategy
        {
            get
            {
                return _filterStrategy;
            }
            set
            {
                _filterStrategy = value;
                    MarkDirty("FilterStrategy");
            }
        }

        
        /// <summary>
        /// Held by reference and independent of SortingOptions and SortingExpressions. Each one is
        /// marked dirty only by its own setter.
        /// </summary>
        WebGridSortingStrategyDescription _sortStrategy;
         [ClientName("sortStrategy")]
        public WebGridSortingStrategyDescription SortStrategy
        {
            get
            {
                return _sortStrategy;
            }
            set
            {
                _sortStrategy = value;
                    MarkDirty("SortStrategy");
            }
        }

        
        WebSortingOptionsDescription _sortingOptions;
         [ClientName("sortingOptions")]
        public WebSortingOptionsDescription SortingOptions
        {
            get
            {
                return _sortingOptions;
            }
            set
            {
                _sortingOptions = value;
                    MarkDirty("SortingOptions");
            }
        }

        
        /// <summary>
        /// The elements are untyped objects, and nothing here checks them against PrimaryKey or the
        /// rows. The array reference is kept, so changes made inside it after assignment are not
        /// recorded.
        /// </summary>
        object[] _selectedRows;
         [ClientName("selectedRows")]
        public object[] SelectedRows
        {
            get
            {
                return _selectedRows;
            }
            set
            {
                _selectedRows = value;
                    MarkDirty("SelectedRows");
            }
        }

        
        string _headSelectorTemplateRef;
         [ClientName("headSelectorTemplateRef")]
        public string HeadSelectorTemplateRef
        {
            get
            {
                return _headSelectorTemplateRef;
            }
            set
            {
                _headSelectorTemplateRef = value;
                    MarkDirty("HeadSelectorTemplateRef");
            }
        }

        
        string _rowSelectorTemplateRef;
         [ClientName("rowSelectorTemplateRef")]
        public string RowSelectorTemplateRef
        {
            get
            {
                return _rowSelectorTemplateRef;
            }
            set
            {
                _rowSelectorTemplateRef = value;
                    MarkDirty("RowSelectorTemplateRef");
            }
        }

        
        string _dragIndicatorIconTemplateRef;
         [ClientName("dragIndicatorIconTemplateRef")]
        public string DragIndicatorIconTemplateRef
        {
            get
            {
                return _dragIndicatorIconTemplateRef;
            }
            set
            {
                _dragIndicatorIconTemplateRef = value;
                    MarkDirty("DragIndicatorIconTemplateRef");
            }
        }

        
        /// <summary>
        /// The order of elements is kept as given, because the array is stored, not copied.
        /// Reordering it in place afterwards bypasses MarkDirty.
        /// </summary>
        WebSortingExpressionDescription[] _sortingExpressions;
         [ClientName("sortingExpressions")]
        public WebSortingExpressionDescription[] SortingExpressions
        {
            get
            {
                return _sortingExpressions;
            }
            set
            {
                _sortingExpressions = value;
                    MarkDirty("SortingExpressions");
            }
        }

        
        /// <summary>
        /// Free-text string with no check against any allowed set. RowSelection and ColumnSelection
        /// follow the same rule and are stored independently of it.
        /// </summary>
        string _cellSelection;
         [ClientName("cellSelection")]
        public string CellSelection
        {
            get
            {
                return _cellSelection;
            }
            set
            {
                _cellSelection = value;
                    MarkDirty("CellSelection");
            }
        }

        
        string _rowSelection;
         [ClientName("rowSelection")]
        public string RowSelection
        {
            get
            {
                return _rowSelection;
            }
            set
            {
                _rowSelection = value;
                    MarkDirty("RowSelection");
            }
        }

        
        string _columnSelection;
         [ClientName("columnSelection")]
        public string ColumnSelection
        {
            get
            {
                return _columnSelection;
            }
            set
            {
                _columnSelection = value;
                    MarkDirty("ColumnSelection");
            }
        }

        
        /// <summary>
        /// Typed as object, so any value is stored as is, including null. No shape is enforced
        /// here.
        /// </summary>
        object _expansionStates;
         [ClientName("expansionStates")]
        public object ExpansionStates
        {
            get
            {
                return _expansionStates;
            }
            set
            {
                _expansionStates = value;
                    MarkDirty("ExpansionStates");
            }
        }

        
        /// <summary>
        /// Held as a double, so a count such as 1500 is stored as 1500.0. Fractional, negative and
        /// NaN values are all accepted, because nothing here rejects them.
        /// </summary>
        double _totalRecords;
             [ClientName("totalRecords")]
        public double TotalRecords
        {
            get
            {
                return _totalRecords;
            }
            set
            {
                _totalRecords = value;
                    MarkDirty("TotalRecords");
            }
        }

        
        bool _selectRowOnClick;
         [ClientName("selectRowOnClick")]
        public bool SelectRowOnClick
        {
            get
            {
                return _selectRowOnClick;
            }
            set
            {
                _selectRowOnClick = value;
                    MarkDirty("SelectRowOnClick");
            }
        }

        
        /// <summary>
        /// Same store-then-mark pattern as the other properties. There is no uniqueness check here
        /// among sibling levels in a parent's ChildLayoutList.
        /// </summary>
        string _name;
            /// <summary>
            /// The attribute indentation differs from the other properties, but the attribute still
            /// applies to Name.
            /// </summary>
            [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// The backing field drops the Ref suffix, while the property, the MarkDirty string and the
        /// client name keep it. Every handler property below follows the same shape. The value is
        /// only a string reference, and nothing in this class invokes it. These are the only
        /// properties that carry [NativeProperty] next to [ClientName].
        /// </summary>
        string _gridCreated;
         [NativeProperty]
         [ClientName("gridCreatedRef")]
        public string GridCreatedRef
        {
            get
            {
                return _gridCreated;
            }
            set
            {
                _gridCreated = value;
                // The string here is "GridCreatedRef", the property name. It is not the field name
                // "_gridCreated" and not the client name "gridCreatedRef". When renaming, keep
                // this literal equal to the property name, as every other setter does.
                MarkDirty("GridCreatedRef");
            }
        }

        string _gridInitialized;
         [NativeProperty]
         [ClientName("gridInitializedRef")]
        public string GridInitializedRef
        {
            get
            {
                return _gridInitialized;
            }
            set
            {
                _gridInitialized = value;
                MarkDirty("GridInitializedRef");
            }
        }

        string _dataPreLoad;
         [NativeProperty]
         [ClientName("dataPreLoadRef")]
        public string DataPreLoadRef
        {
            get
            {
                return _dataPreLoad;
            }
            set
            {
                _dataPreLoad = value;
                MarkDirty("DataPreLoadRef");
            }
        }

        /// <summary>
        /// Independent of the FilteringExpressionsTree value. Setting the handler does not mark the
        /// tree dirty.
        /// </summary>
        string _filteringExpressionsTreeChange;
         [NativeProperty]
         [ClientName("filteringExpressionsTreeChangeRef")]
        public string FilteringExpressionsTreeChangeRef
        {
            get
            {
                return _filteringExpressionsTreeChange;
            }
            set
            {
                _filteringExpressionsTreeChange = value;
                MarkDirty("FilteringExpressionsTreeChangeRef");
            }
        }

        /// <summary>
        /// Independent of AdvancedFilteringExpressionsTree and of
        /// FilteringExpressionsTreeChangeRef. Each has its own field and dirty name.
        /// </summary>
        string _advancedFilteringExpressionsTreeChange;
         [NativeProperty]
         [ClientName("advancedFilteringExpressionsTreeChangeRef")]
        public string AdvancedFilteringExpressionsTreeChangeRef
        {
            get
            {
                return _advancedFilteringExpressionsTreeChange;
            }
            set
            {
                _advancedFilteringExpressionsTreeChange = value;
                MarkDirty("AdvancedFilteringExpressionsTreeChangeRef");
            }
        }

        string _gridScroll;
         [NativeProperty]
         [ClientName("gridScrollRef")]
        public string GridScrollRef
        {
            get
            {
                return _gridScroll;
            }
            set
            {
                _gridScroll = value;
                MarkDirty("GridScrollRef");
            }
        }

        string _cellClick;
         [NativeProperty]
         [ClientName("cellClickRef")]
        public string CellClickRef
        {
            get
            {
                return _cellClick;
            }
            set
            {
                _cellClick = value;
                MarkDirty("CellClickRef");
            }
        }

        string _rowClick;
         [NativeProperty]
         [ClientName("rowClickRef")]
        public string RowClickRef
        {
            get
            {
                return _rowClick;
            }
            set
            {
                _rowClick = value;
                MarkDirty("RowClickRef");
            }
        }

        string _formGroupCreated;
         [NativeProperty]
         [ClientName("formGroupCreatedRef")]
        public string FormGroupCreatedRef
        {
            get
            {
                return _formGroupCreated;
            }
            set
            {
                _formGroupCreated = value;
                MarkDirty("FormGroupCreatedRef");
            }
        }

        string _validationStatusChange;
         [NativeProperty]
         [ClientName("validationStatusChangeRef")]
        public string ValidationStatusChangeRef
        {
            get
            {
                return _validationStatusChange;
            }
            set
            {
                _validationStatusChange = value;
                MarkDirty("ValidationStatusChangeRef");
            }
        }

        /// <summary>
        /// The backing field is _selected, and it is unrelated to _selectedRows. Assigning
        /// SelectedRef leaves SelectedRows untouched, and the reverse also holds.
        /// </summary>
        string _selected;
         [NativeProperty]
         [ClientName("selectedRef")]
        public string SelectedRef
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                MarkDirty("SelectedRef");
            }
        }

        string _rowSelectionChanging;
         [NativeProperty]
         [ClientName("rowSelectionChangingRef")]
        public string RowSelectionChangingRef
        {
            get
            {
                return _rowSelectionChanging;
            }
            set
            {
                _rowSelectionChanging = value;
                MarkDirty("RowSelectionChangingRef");
            }
        }

        string _columnSelectionChanging;
         [NativeProperty]
         [ClientName("columnSelectionChangingRef")]
        public string ColumnSelectionChangingRef
        {
            get
            {
                return _columnSelectionChanging;
            }
            set
            {
                _columnSelectionChanging = value;
                MarkDirty("ColumnSelectionChangingRef");
            }
        }

        /// <summary>
        /// Separate from ColumnPinnedRef, with its own field and its own dirty name. Setting one
        /// leaves the other unchanged.
        /// </summary>
        string _columnPin;
         [NativeProperty]
         [ClientName("columnPinRef")]
        public string ColumnPinRef
        {
            get
            {
                return _columnPin;
            }
            set
            {
                _columnPin = value;
                MarkDirty("ColumnPinRef");
            }
        }

        /// <summary>
        /// Independent of ColumnPinRef. Each one is marked dirty only by its own setter.
        /// </summary>
        string _columnPinned;
         [NativeProperty]
         [ClientName("columnPinnedRef")]
        public string ColumnPinnedRef
        {
            get
            {
                return _columnPinned;
            }
            set
            {
                _columnPinned = value;
                MarkDirty("ColumnPinnedRef");
            }
        }

        string _cellEditEnter;
         [NativeProperty]
         [ClientName("cellEditEnterRef")]
        public string CellEditEnterRef
        {
            get
            {
                return _cellEditEnter;
            }
            set
            {
                _cellEditEnter = value;
                MarkDirty("CellEditEnterRef");
            }
        }

        string _cellEditExit;
         [NativeProperty]
         [ClientName("cellEditExitRef")]
        public string CellEditExitRef
        {
            get
            {
                return _cellEditExit;
            }
            set
            {
                _cellEditExit = value;
                MarkDirty("CellEditExitRef");
            }
        }

        /// <summary>
        /// One of four cell-edit references: CellEditEnterRef, CellEditRef, CellEditDoneRef and
        /// CellEditExitRef. Each is stored and marked dirty on its own.
        /// </summary>
        string _cellEdit;
         [NativeProperty]
         [ClientName("cellEditRef")]
        public string CellEditRef
        {
            get
            {
                return _cellEdit;
            }
            set
            {
                _cellEdit = value;
                MarkDirty("CellEditRef");
            }
        }

        string _cellEditDone;
         [NativeProperty]
         [ClientName("cellEditDoneRef")]
        public string CellEditDoneRef
        {
            get
            {
                return _cellEditDone;
            }
            set
            {
                _cellEditDone = value;
                MarkDirty("CellEditDoneRef");
            }
        }

        string _rowEditEnter;
         [NativeProperty]
         [ClientName("rowEditEnterRef")]
        public string RowEditEnterRef
        {
            get
            {
                return _rowEditEnter;
            }
            set
            {
                _rowEditEnter = value;
                MarkDirty("RowEditEnterRef");
            }
        }

        /// <summary>
        /// One of four row-edit references: RowEditEnterRef, RowEditRef, RowEditDoneRef and
        /// RowEditExitRef. Each is stored independently.
        /// </summary>
        string _rowEdit;
         [NativeProperty]
         [ClientName("rowEditRef")]
        public string RowEditRef
        {
            get
            {
                return _rowEdit;
            }
            set
            {
                _rowEdit = value;
                MarkDirty("RowEditRef");
            }
        }

        string _rowEditDone;
         [NativeProperty]
         [ClientName("rowEditDoneRef")]
        public string RowEditDoneRef
        {
            get
            {
                return _rowEditDone;
            }
            set
            {
                _rowEditDone = value;
                MarkDirty("RowEditDoneRef");
            }
        }

        string _rowEditExit;
         [NativeProperty]
         [ClientName("rowEditExitRef")]
        public string RowEditExitRef
        {
            get
            {
                return _rowEditExit;
            }
            set
            {
                _rowEditExit = value;
                MarkDirty("RowEditExitRef");
            }
        }

        string _columnInit;
         [NativeProperty]
         [ClientName("columnInitRef")]
        public string ColumnInitRef
        {
            get
            {
                return _columnInit;
            }
            set
            {
                _columnInit = value;
                MarkDirty("ColumnInitRef");
            }
        }

        string _columnsAutogenerated;
         [NativeProperty]
         [ClientName("columnsAutogeneratedRef")]
        public string ColumnsAutogeneratedRef
        {
            get
            {
                return _columnsAutogenerated;
            }
            set
            {
                _columnsAutogenerated = value;
                MarkDirty("ColumnsAutogeneratedRef");
            }
        }

        /// <summary>
        /// Paired with SortingDoneRef but stored separately. Assigning this one never sets or
        /// clears the other.
        /// </summary>
        string _sorting;
         [NativeProperty]
         [ClientName("sortingRef")]
        public string SortingRef
        {
            get
            {
                return _sorting;
            }
            set
            {
                _sorting = value;
                MarkDirty("SortingRef");
            }
        }

        string _sortingDone;
         [NativeProperty]
         [ClientName("sortingDoneRef")]
        public string SortingDoneRef
        {
            get
            {
                return _sortingDone;
            }
            set
            {
                _sortingDone = value;
                MarkDirty("SortingDoneRef");
            }
        }

        /// <summary>
        /// Paired with FilteringDoneRef but stored separately. Each has its own MarkDirty name.
        /// </summary>
        string _filtering;
         [NativeProperty]
         [ClientName("filteringRef")]
        public string FilteringRef
        {
            get
            {
                return _filtering;
            }
            set
            {
                _filtering = value;
                MarkDirty("FilteringRef");
            }
        }

        string _filteringDone;
         [NativeProperty]
         [ClientName("filteringDoneRef")]
        public string FilteringDoneRef
        {
            get
            {
                return _filteringDone;
            }
            set
            {
                _filteringDone = value;
                MarkDirty("FilteringDoneRef");
            }
        }

        /// <summary>
        /// Not the same as RowAddRef. The two differ only by the suffix, and each writes its own
        /// field.
        /// </summary>
        string _rowAdded;
         [NativeProperty]
         [ClientName("rowAddedRef")]
        public string RowAddedRef
        {
            get
            {
                return _rowAdded;
            }
            set
            {
                _rowAdded = value;
                MarkDirty("RowAddedRef");
            }
        }

        /// <summary>
        /// Not the same as RowDeleteRef. They use distinct fields and distinct dirty names.
        /// </summary>
        string _rowDeleted;
         [NativeProperty]
         [ClientName("rowDeletedRef")]
        public string RowDeletedRef
        {
            get
            {
                return _rowDeleted;
            }
            set
            {
                _rowDeleted = value;
                MarkDirty("RowDeletedRef");
            }
        }

        string _rowDelete;
         [NativeProperty]
         [ClientName("rowDeleteRef")]
        public string RowDeleteRef
        {
            get
            {
                return _rowDelete;
            }
            set
            {
                _rowDelete = value;
                MarkDirty("RowDeleteRef");
            }
        }

        string _rowAdd;
         [NativeProperty]
         [ClientName("rowAddRef")]
        public string RowAddRef
        {
            get
            {
                return _rowAdd;
            }
            set
            {
                _rowAdd = value;
                MarkDirty("RowAddRef");
            }
        }

        string _columnResized;
         [NativeProperty]
         [ClientName("columnResizedRef")]
        public string ColumnResizedRef
        {
            get
            {
                return _columnResized;
            }
            set
            {
                _columnResized = value;
                MarkDirty("ColumnResizedRef");
            }
        }

        string _contextMenu;
         [NativeProperty]
         [ClientName("contextMenuRef")]
        public string ContextMenuRef
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                _contextMenu = value;
                MarkDirty("ContextMenuRef");
            }
        }

        string _doubleClick;
         [NativeProperty]
         [ClientName("doubleClickRef")]
        public string DoubleClickRef
        {
            get
            {
                return _doubleClick;
            }
            set
            {
                _doubleClick = value;
                MarkDirty("DoubleClickRef");
            }
        }

        string _columnVisibilityChanging;
         [NativeProperty]
         [ClientName("columnVisibilityChangingRef")]
        public string ColumnVisibilityChangingRef
        {
            get
            {
                return _columnVisibilityChanging;
            }
            set
            {
                _columnVisibilityChanging = value;
                MarkDirty("ColumnVisibilityChangingRef");
            }
        }

        string _columnVisibilityChanged;
         [NativeProperty]
         [ClientName("columnVisibilityChangedRef")]
        public string ColumnVisibilityChangedRef
        {
            get
            {
                return _columnVisibilityChanged;
            }
            set
            {
                _columnVisibilityChanged = value;
                MarkDirty("ColumnVisibilityChangedRef");
            }
        }

        string _columnMovingStart;
         [NativeProperty]
         [ClientName("columnMovingStartRef")]
        public string ColumnMovingStartRef
        {
            get
            {
                return _columnMovingStart;
            }
            set
            {
                _columnMovingStart = value;
                MarkDirty("ColumnMovingStartRef");
            }
        }

        /// <summary>
        /// Sits between ColumnMovingStartRef and ColumnMovingEndRef. All three are separate fields,
        /// so assigning one does not affect the others.
        /// </summary>
        string _columnMoving;
         [NativeProperty]
         [ClientName("columnMovingRef")]
        public string ColumnMovingRef
        {
            get
            {
                return _columnMoving;
            }
            set
            {
                _columnMoving = value;
                MarkDirty("ColumnMovingRef");
            }
        }

        string _columnMovingEnd;
         [NativeProperty]
         [ClientName("columnMovingEndRef")]
        public string ColumnMovingEndRef
        {
            get
            {
                return _columnMovingEnd;
            }
            set
            {
                _columnMovingEnd = value;
                MarkDirty("ColumnMovingEndRef");
            }
        }

        string _gridKeydown;
         [NativeProperty]
         [ClientName("gridKeydownRef")]
        public string GridKeydownRef
        {
            get
            {
                return _gridKeydown;
            }
            set
            {
                _gridKeydown = value;
                MarkDirty("GridKeydownRef");
            }
        }

        string _rowDragStart;
         [NativeProperty]
         [ClientName("rowDragStartRef")]
        public string RowDragStartRef
        {
            get
            {
                return _rowDragStart;
            }
            set
            {
                _rowDragStart = value;
                MarkDirty("RowDragStartRef");
            }
        }

        string _rowDragEnd;
         [NativeProperty]
         [ClientName("rowDragEndRef")]
        public string RowDragEndRef
        {
            get
            {
                return _rowDragEnd;
            }
            set
            {
                _rowDragEnd = value;
                MarkDirty("RowDragEndRef");
            }
        }

        string _gridCopy;
         [NativeProperty]
         [ClientName("gridCopyRef")]
        public string GridCopyRef
        {
            get
            {
                return _gridCopy;
            }
            set
            {
                _gridCopy = value;
                MarkDirty("GridCopyRef");
            }
        }

        /// <summary>
        /// Assigning this handler reference does not touch ExpansionStates itself.
        /// </summary>
        string _expansionStatesChange;
         [NativeProperty]
         [ClientName("expansionStatesChangeRef")]
        public string ExpansionStatesChangeRef
        {
            get
            {
                return _expansionStatesChange;
            }
            set
            {
                _expansionStatesChange = value;
                MarkDirty("ExpansionStatesChangeRef");
            }
        }

        /// <summary>
        /// Unrelated to SelectedRef. Only this setter marks "SelectedRowsChangeRef" dirty.
        /// </summary>
        string _selectedRowsChange;
         [NativeProperty]
         [ClientName("selectedRowsChangeRef")]
        public string SelectedRowsChangeRef
        {
            get
            {
                return _selectedRowsChange;
            }
            set
            {
                _selectedRowsChange = value;
                MarkDirty("SelectedRowsChangeRef");
            }
        }

        string _rowToggle;
         [NativeProperty]
         [ClientName("rowToggleRef")]
        public string RowToggleRef
        {
            get
            {
                return _rowToggle;
            }
            set
            {
                _rowToggle = value;
                MarkDirty("RowToggleRef");
            }
        }

        /// <summary>
        /// Separate from RowPinnedRef, and each has its own field.
        /// </summary>
        string _rowPinning;
         [NativeProperty]
         [ClientName("rowPinningRef")]
        public string RowPinningRef
        {
            get
            {
                return _rowPinning;
            }
            set
            {
                _rowPinning = value;
                MarkDirty("RowPinningRef");
            }
        }

        string _rowPinned;
         [NativeProperty]
         [ClientName("rowPinnedRef")]
        public string RowPinnedRef
        {
            get
            {
                return _rowPinned;
            }
            set
            {
                _rowPinned = value;
                MarkDirty("RowPinnedRef");
            }
        }

        string _activeNodeChange;
         [NativeProperty]
         [ClientName("activeNodeChangeRef")]
        public string ActiveNodeChangeRef
        {
            get
            {
                return _activeNodeChange;
            }
            set
            {
                _activeNodeChange = value;
                MarkDirty("ActiveNodeChangeRef");
            }
        }

        /// <summary>
        /// Assigning this reference does not change SortingExpressions; the two are marked dirty
        /// separately.
        /// </summary>
        string _sortingExpressionsChange;
         [NativeProperty]
         [ClientName("sortingExpressionsChangeRef")]
        public string SortingExpressionsChangeRef
        {
            get
            {
                return _sortingExpressionsChange;
            }
            set
            {
                _sortingExpressionsChange = value;
                MarkDirty("SortingExpressionsChangeRef");
            }
        }

        string _toolbarExporting;
         [NativeProperty]
         [ClientName("toolbarExportingRef")]
        public string ToolbarExportingRef
        {
            get
            {
                return _toolbarExporting;
            }
            set
            {
                _toolbarExporting = value;
                MarkDirty("ToolbarExportingRef");
            }
        }

        string _rangeSelected;
         [NativeProperty]
         [ClientName("rangeSelectedRef")]
        public string RangeSelectedRef
        {
            get
            {
                return _rangeSelected;
            }
            set
            {
                _rangeSelected = value;
                MarkDirty("RangeSelectedRef");
            }
        }

        string _rendered;
         [NativeProperty]
         [ClientName("renderedRef")]
        public string RenderedRef
        {
            get
            {
                return _rendered;
            }
            set
            {
                _rendered = value;
                MarkDirty("RenderedRef");
            }
        }

        /// <summary>
        /// Paired with DataChangedRef but independent of it, and each has its own dirty name.
        /// </summary>
        string _dataChanging;
         [NativeProperty]
         [ClientName("dataChangingRef")]
        public string DataChangingRef
        {
            get
            {
                return _dataChanging;
            }
            set
            {
                _dataChanging = value;
                MarkDirty("DataChangingRef");
            }
        }

        string _dataChanged;
         [NativeProperty]
         [ClientName("dataChangedRef")]
        public string DataChangedRef
        {
            get
            {
                return _dataChanged;
            }
            set
            {
                _dataChanged = value;
                MarkDirty("DataChangedRef");
            }
        }

    }
}
