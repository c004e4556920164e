using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;
/// <summary>
/// Abstract settings holder for a browser-side grid. Every public property here follows one
/// pattern: a private backing field, a getter that returns it unchanged, and a setter that stores
/// the new value and then calls MarkDirty with the C# property name. The ClientName attribute
/// carries the camelCase name used on the client side, so the C# name and the client name are two
/// separate strings that have to be kept in step by hand.
/// </summary>
[DontObfuscate]
[DontHide]
public abstract class WebGridBaseDirectiveDescription : Description
{

    /// <summary>
    /// Backing fields. None has an initializer, so strings, arrays and description objects start as
    /// null, bools as false and doubles as 0. A getter read before any assignment returns exactly
    /// those values.
    /// </summary>
    private double _snackbarDisplayTime;
    private bool _autoGenerate;
    private String[] _autoGenerateExclude;
    private bool _moving;
    private String _emptyGridTemplateRef;
    private String _addRowEmptyTemplateRef;
    private String _loadingGridTemplateRef;
    private double _summaryRowHeight;
    private WebDataCloneStrategyDescription _dataCloneStrategy;
    private WebClipboardOptionsDescription _clipboardOptions;
    private String _rowClassesRef;
    private String _rowStylesRef;
    private String _primaryKey;
    private WebColumnDescription[] _columnList;
    private WebActionStripDescription[] _actionStripComponents;
    private String _dragGhostCustomTemplateRef;
    private String _rowEditTextTemplateRef;
    private String _rowAddTextTemplateRef;
    private String _rowEditActionsTemplateRef;
    private String _rowExpandedIndicatorTemplateRef;
    private String _rowCollapsedIndicatorTemplateRef;
    private String _headerExpandedIndicatorTemplateRef;
    private String _headerCollapsedIndicatorTemplateRef;
    private String _excelStyleHeaderIconTemplateRef;
    private String _sortAscendingHeaderIconTemplateRef;
    private String _sortDescendingHeaderIconTemplateRef;
    private String _sortHeaderIconTemplateRef;
    private WebGridToolbarDescription[] _toolbar;
    private WebPaginatorDescription[] _paginationComponents;
    private WebGridResourceStringsDescription _resourceStrings;
    private String _filteringLogic;
    private WebFilteringExpressionsTreeDescription _filteringExpressionsTree;
    private WebFilteringExpressionsTreeDescription _advancedFilteringExpressionsTree;
    private String _locale;
    private String _pagingMode;
    private bool _hideRowSelectors;
    private bool _rowDraggable;
    private String _validationTrigger;
    private bool _rowEditable;
    private String _height;
    private String _width;
    private double _rowHeight;
    private String _columnWidth;
    private String _emptyGridMessage;
    private bool _isLoading;
    private bool _shouldGenerate;
    private String _emptyFilteredGridMessage;
    private WebPinningConfigDescription _pinning;
    private bool _allowFiltering;
    private bool _allowAdvancedFiltering;
    private String _filterMode;
    private String _summaryPosition;
    private String _summaryCalculationMode;
    private bool _showSummaryOnCollapse;
    private WebFilteringStrategyDescription _filterStrategy;
    private WebGridSortingStrategyDescription _sortStrategy;
    private WebSortingOptionsDescription _sortingOptions;
    private object[] _selectedRows;
    private String _headSelectorTemplateRef;
    private String _rowSelectorTemplateRef;
    private String _dragIndicatorIconTemplateRef;
    private WebSortingExpressionDescription[] _sortingExpressions;
    private bool _batchEditing;
    private String _cellSelection;
    private String _rowSelection;
    private String _columnSelection;
    private object _expansionStates;
    private WebOverlayOutletDirectiveDescription _outlet;
    private double _totalRecords;
    private bool _selectRowOnClick;
    private WebColumnDescription[] _actualColumnList;
    private WebGridStateDescription[] _stateComponents;
    /// <summary>
    /// The backing fields for the handler references drop the "Ref" suffix, but the properties, the
    /// MarkDirty strings and the client names all keep it. Renaming one of these properties does
    /// not rename its field, and the field name is never what gets marked.
    /// </summary>
    private String _filteringExpressionsTreeChange;
    private String _advancedFilteringExpressionsTreeChange;
    private String _gridScroll;
    private String _cellClick;
    private String _rowClick;
    private String _formGroupCreated;
    private String _validationStatusChange;
    private String _selected;
    private String _rowSelectionChanging;
    private String _columnSelectionChanging;
    private String _columnPin;
    private String _columnPinned;
    private String _cellEditEnter;
    private String _cellEditExit;
    private String _cellEdit;
    private String _cellEditDone;
    private String _rowEditEnter;
    private String _rowEdit;
    private String _rowEditDone;
    private String _rowEditExit;
    private String _columnInit;
    private String _columnsAutogenerated;
    private String _sorting;
    private String _sortingDone;
    private String _filtering;
    private String _filteringDone;
    private String _rowAdded;
    private String _rowDeleted;
    private String _rowDelete;
    private String _rowAdd;
    private String _columnResized;
    private String _contextMenu;
    private String _doubleClick;
    private String _columnVisibilityChanging;
    private String _columnVisibilityChanged;
    private String _columnMovingStart;
    private String _columnMoving;
    private String _columnMovingEnd;
    private String _gridKeydown;
    private String _rowDragStart;
    private String _rowDragEnd;
    private String _gridCopy;
    private String _expansionStatesChange;
    private String _selectedRowsChange;
    private String _rowToggle;
    private String _rowPinning;
    private String _rowPinned;
    private String _activeNodeChange;
    private String _sortingExpressionsChange;
    private String _toolbarExporting;
    private String _rangeSelected;
    private String _rendered;
    private String _dataChanging;
    private String _dataChanged;
    /// <summary>
    /// Gets the name of the directive.
    /// </summary>
    public virtual string Type => "WebGridBaseDirective";

    /// <summary>
    /// The constructor assigns nothing and calls no setter. A new instance therefore holds only
    /// default values, and none of this class's MarkDirty calls has run for any property.
    /// </summary>
    public WebGridBaseDirectiveDescription()
    {
    }
    /// <summary>
    /// The amount of time that a snackbar needs to show upon non-critical exceptions.
    /// </summary>
    [ClientName("snackbarDisplayTime")]
    public double SnackbarDisplayTime {
        // The setter stores the value before it calls MarkDirty, so anything that reacts to the
        // mark can already read the new value through the getter. The name passed is a literal
        // string, not nameof, so renaming the property without editing the string marks a name
        // that no longer matches the property.
        get { return _snackbarDisplayTime;  }
        set { _snackbarDisplayTime = value; MarkDirty("SnackbarDisplayTime"); }
    }
    /// <summary>
    /// Gets or sets whether the columns should be auto generated based on the first data record.
    /// </summary>
    [ClientName("autoGenerate")]
    public bool AutoGenerate {
        get { return _autoGenerate;  }
        // There is no equality check before the mark. On a fresh instance, AutoGenerate = false
        // leaves the field false, yet MarkDirty("AutoGenerate") is still called. Assigning the
        // same value twice marks the property twice.
        set { _autoGenerate = value; MarkDirty("AutoGenerate"); }
    }
    /// <summary>
    /// Gets or sets the property paths to exclude from the column auto-generation.
    /// </summary>
    [ClientName("autoGenerateExclude")]
    public String[] AutoGenerateExclude {
        get { return _autoGenerateExclude;  }
        // The setter is the only place that marks this property. Changing an element of the array
        // it returned, such as AutoGenerateExclude[0] = "x", never passes through the setter. To
        // have a change marked, assign a new array. Null is stored and marked like any other
        // value.
        set { _autoGenerateExclude = value; MarkDirty("AutoGenerateExclude"); }
    }
    /// <summary>
    /// Gets whether the control is moving
    /// </summary>
    [ClientName("moving")]
    public bool Moving {
        get { return _moving;  }
        // Although the summary reads "Gets", the setter is public and marks the property exactly
        // as the writable properties do.
        set { _moving = value; MarkDirty("Moving"); }
    }
    /// <summary>
    /// Gets the reference to the template used when there are no data records or columns in the grid.
    /// </summary>
    [ClientName("emptyGridTemplateRef")]
    public String EmptyGridTemplateRef {
        get { return _emptyGridTemplateRef;  }
        set { _emptyGridTemplateRef = value; MarkDirty("EmptyGridTemplateRef"); }
    }
    /// <summary>
    /// Gets the reference to the template used to render row add component when grid has no data or columns.
    /// </summary>
    [ClientName("addRowEmptyTemplateRef")]
    public String AddRowEmptyTemplateRef {
        get { return _addRowEmptyTemplateRef;  }
        set { _addRowEmptyTemplateRef = value; MarkDirty("AddRowEmptyTemplateRef"); }
    }
    /// <summary>
    /// Gets the reference to the template used when grid is loading.
    /// </summary>
    [ClientName("loadingGridTemplateRef")]
    public String LoadingGridTemplateRef {
        get { return _loadingGridTemplateRef;  }
        set { _loadingGridTemplateRef = value; MarkDirty("LoadingGridTemplateRef"); }
    }
    /// <summary>
    /// The height pixel value of the summary rows
    /// </summary>
    [ClientName("summaryRowHeight")]
    public double SummaryRowHeight {
        get { return _summaryRowHeight;  }
        set { _summaryRowHeight = value; MarkDirty("SummaryRowHeight"); }
    }
    /// <summary>
    /// The IDeepCopyStrategy that will be used for deep copying row data objects.
    /// In case it is set to null the default Grid implementation will be used.
    /// Grid.DefaultDataCloneStrategy
    /// </summary>
    [ClientName("dataCloneStrategy")]
    public WebDataCloneStrategyDescription DataCloneStrategy {
        get { return _dataCloneStrategy;  }
        // Null is accepted, stored and marked the same as a non-null strategy. This class does not
        // substitute a default when the value is null.
        set { _dataCloneStrategy = value; MarkDirty("DataCloneStrategy"); }
    }
    /// <summary>
    /// Gets or sets the options used for pasting data in the WebGrid.
    /// If not set, clipboard pasting of data will be disabled.
    /// Refer to the WebClipboardOptions for more details.
    /// </summary>
    [ClientName("clipboardOptions")]
    public WebClipboardOptionsDescription ClipboardOptions {
        get { return _clipboardOptions;  }
        // Null is stored and marked without a check. Any fallback behavior for a null value
        // happens outside this class.
        set { _clipboardOptions = value; MarkDirty("ClipboardOptions"); }
    }
    /// <summary>
    /// Gets/sets a reference to the function for calculating the classes of the WebGrid row components.
    /// </summary>
    [ClientName("rowClassesRef")]
    public String RowClassesRef {
        get { return _rowClassesRef;  }
        set { _rowClassesRef = value; MarkDirty("RowClassesRef"); }
    }
    /// <summary>
    /// Gets/sets a reference to the function for calculating the CSS styles of the WebGrid row components.
    /// </summary>
    [ClientName("rowStylesRef")]
    public String RowStylesRef {
        get { return _rowStylesRef;  }
        set { _rowStylesRef = value; MarkDirty("RowStylesRef"); }
    }
    /// <summary>
    /// The property that will be used as a primary key.
    /// </summary>
    [ClientName("primaryKey")]
    public String PrimaryKey {
        get { return _primaryKey;  }
        // Stored as a plain string with no check that the name exists on the data records or that
        // it is non-empty.
        set { _primaryKey = value; MarkDirty("PrimaryKey"); }
    }
    /// <summary>
    /// The columns' configuration object for the grid.
    /// </summary>
    [ClientName("columnList")]
    public WebColumnDescription[] ColumnList {
        get { return _columnList;  }
        // The array is kept by reference. Replacing one column description inside it, or changing
        // that description's members, does not run this setter. Only assigning a new array marks
        // ColumnList.
        set { _columnList = value; MarkDirty("ColumnList"); }
    }
    /// <summary>
    /// Action strip components.
    /// </summary>
    [ClientName("actionStripComponents")]
    public WebActionStripDescription[] ActionStripComponents {
        get { return _actionStripComponents;  }
        set { _actionStripComponents = value; MarkDirty("ActionStripComponents"); }
    }
    /// <summary>
    /// Holds a reference string to a template, following the same pattern as the other template
    /// references. Null or any other string is stored and marked without a check.
    /// </summary>
    [ClientName("dragGhostCustomTemplateRef")]
    public String DragGhostCustomTemplateRef {
        get { return _dragGhostCustomTemplateRef;  }
        set { _dragGhostCustomTemplateRef = value; MarkDirty("DragGhostCustomTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets single row editing text template reference.
    /// </summary>
    [ClientName("rowEditTextTemplateRef")]
    public String RowEditTextTemplateRef {
        get { return _rowEditTextTemplateRef;  }
        set { _rowEditTextTemplateRef = value; MarkDirty("RowEditTextTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets single row adding text template reference.
    /// </summary>
    [ClientName("rowAddTextTemplateRef")]
    public String RowAddTextTemplateRef {
        get { return _rowAddTextTemplateRef;  }
        set { _rowAddTextTemplateRef = value; MarkDirty("RowAddTextTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets single row editing actions template reference.
    /// </summary>
    [ClientName("rowEditActionsTemplateRef")]
    public String RowEditActionsTemplateRef {
        get { return _rowEditActionsTemplateRef;  }
        set { _rowEditActionsTemplateRef = value; MarkDirty("RowEditActionsTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom expanded indicator row template reference.
    /// By default rows use the outlined chevron-down indicator icon.
    /// Example:
    /// var grid = document.getElementById("grid");
    /// grid.rowExpandedIndicatorTemplate = function({ rowID, cellID }){ return html`\`
    /// <igc-icon name="chevron-down"></igc-icon>
    /// \``; };
    /// </summary>
    [ClientName("rowExpandedIndicatorTemplateRef")]
    public String RowExpandedIndicatorTemplateRef {
        get { return _rowExpandedIndicatorTemplateRef;  }
        set { _rowExpandedIndicatorTemplateRef = value; MarkDirty("RowExpandedIndicatorTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom collapsed indicator row template reference.
    /// By default rows use the outlined chevron-right indicator icon.
    /// Example:
    /// var grid = document.getElementById("grid");
    /// grid.rowCollapsedIndicatorTemplate = function({ rowID, cellID }){ return html`\`
    /// <igc-icon name="chevron-right"></igc-icon>
    /// \``; };
    /// </summary>
    [ClientName("rowCollapsedIndicatorTemplateRef")]
    public String RowCollapsedIndicatorTemplateRef {
        get { return _rowCollapsedIndicatorTemplateRef;  }
        set { _rowCollapsedIndicatorTemplateRef = value; MarkDirty("RowCollapsedIndicatorTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom expanded indicator row header template reference.
    /// By default column header cells use the outlined chevron-down indicator icon.
    /// </summary>
    [ClientName("headerExpandedIndicatorTemplateRef")]
    public String HeaderExpandedIndicatorTemplateRef {
        get { return _headerExpandedIndicatorTemplateRef;  }
        set { _headerExpandedIndicatorTemplateRef = value; MarkDirty("HeaderExpandedIndicatorTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom collapsed indicator row header template reference.
    /// By default column cells use the outlined chevron-right indicator icon.
    /// </summary>
    [ClientName("headerCollapsedIndicatorTemplateRef")]
    public String HeaderCollapsedIndicatorTemplateRef {
        get { return _headerCollapsedIndicatorTemplateRef;  }
        set { _headerCollapsedIndicatorTemplateRef = value; MarkDirty("HeaderCollapsedIndicatorTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom filter indicator row template reference.
    /// By default column cells use the outlined filter indicator icon.
    /// </summary>
    [ClientName("excelStyleHeaderIconTemplateRef")]
    public String ExcelStyleHeaderIconTemplateRef {
        get { return _excelStyleHeaderIconTemplateRef;  }
        set { _excelStyleHeaderIconTemplateRef = value; MarkDirty("ExcelStyleHeaderIconTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom sort ascending indicator row template reference.
    /// By default column cells use the filled sort icon.
    /// </summary>
    [ClientName("sortAscendingHeaderIconTemplateRef")]
    public String SortAscendingHeaderIconTemplateRef {
        get { return _sortAscendingHeaderIconTemplateRef;  }
        set { _sortAscendingHeaderIconTemplateRef = value; MarkDirty("SortAscendingHeaderIconTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom sort descending indicator row template reference.
    /// By default column cells use the filled sort icon.
    /// </summary>
    [ClientName("sortDescendingHeaderIconTemplateRef")]
    public String SortDescendingHeaderIconTemplateRef {
        get { return _sortDescendingHeaderIconTemplateRef;  }
        set { _sortDescendingHeaderIconTemplateRef = value; MarkDirty("SortDescendingHeaderIconTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom sort header indicator row template reference.
    /// By default column cells use the outlined sort icon.
    /// </summary>
    [ClientName("sortHeaderIconTemplateRef")]
    public String SortHeaderIconTemplateRef {
        get { return _sortHeaderIconTemplateRef;  }
        set { _sortHeaderIconTemplateRef = value; MarkDirty("SortHeaderIconTemplateRef"); }
    }
    /// <summary>
    /// The WebGridToolbar configuration. If there is no configuration or Hidden = true is set, there will be no visualised toolbar.
    /// </summary>
    [ClientName("toolbar")]
    public WebGridToolbarDescription[] Toolbar {
        get { return _toolbar;  }
        set { _toolbar = value; MarkDirty("Toolbar"); }
    }
    /// <summary>
    /// The WebPaginatorComponent configurations. After initialization it will contain only references to paginator components.
    /// If there are no configurations provided, the default one will be added.
    /// </summary>
    [ClientName("paginationComponents")]
    public WebPaginatorDescription[] PaginationComponents {
        get { return _paginationComponents;  }
        // As with the other array properties, only assigning a new array marks the property. Edits
        // made inside the existing array do not. This class stores exactly what it is given and
        // never fills in a default entry.
        set { _paginationComponents = value; MarkDirty("PaginationComponents"); }
    }
    /// <summary>
    /// An object with resource strings.
    /// </summary>
    [ClientName("resourceStrings")]
    public WebGridResourceStringsDescription ResourceStrings {
        get { return _resourceStrings;  }
        set { _resourceStrings = value; MarkDirty("ResourceStrings"); }
    }
    /// <summary>
    /// Gets or sets the logic that should be used when two filters are applied.
    /// </summary>
    [ClientName("filteringLogic")]
    public String FilteringLogic {
        get { return _filteringLogic;  }
        set { _filteringLogic = value; MarkDirty("FilteringLogic"); }
    }
    /// <summary>
    /// Gets or sets the filtering expressions tree.
    /// </summary>
    [ClientName("filteringExpressionsTree")]
    public WebFilteringExpressionsTreeDescription FilteringExpressionsTree {
        get { return _filteringExpressionsTree;  }
        // The tree object is kept by reference. Changing nodes inside the tree does not go through
        // this setter, so those changes are not marked here. Assigning a tree object marks
        // FilteringExpressionsTree.
        set { _filteringExpressionsTree = value; MarkDirty("FilteringExpressionsTree"); }
    }
    /// <summary>
    /// Gets or sets the advanced filtering expressions tree.
    /// </summary>
    [ClientName("advancedFilteringExpressionsTree")]
    public WebFilteringExpressionsTreeDescription AdvancedFilteringExpressionsTree {
        get { return _advancedFilteringExpressionsTree;  }
        // This field is separate from FilteringExpressionsTree. Setting either one leaves the
        // other untouched and marks only its own name. Assigning the same tree object to both
        // stores one shared reference.
        set { _advancedFilteringExpressionsTree = value; MarkDirty("AdvancedFilteringExpressionsTree"); }
    }
    /// <summary>
    /// Gets/sets the locale to be used for formatting the dates.
    /// Sets the field to DefaultLocale to use default OS locale.
    /// By default it uses default OS locale.
    /// </summary>
    [ClientName("locale")]
    public String Locale {
        get { return _locale;  }
        set { _locale = value; MarkDirty("Locale"); }
    }
    /// <summary>
    /// Gets or sets the paging mode.
    /// </summary>
    [ClientName("pagingMode")]
    public String PagingMode {
        get { return _pagingMode;  }
        set { _pagingMode = value; MarkDirty("PagingMode"); }
    }
    /// <summary>
    /// Get/Set hiding row selectors.
    /// </summary>
    [ClientName("hideRowSelectors")]
    public bool HideRowSelectors {
        get { return _hideRowSelectors;  }
        set { _hideRowSelectors = value; MarkDirty("HideRowSelectors"); }
    }
    /// <summary>
    /// Get/Set whether rows can be dragged.
    /// </summary>
    [ClientName("rowDraggable")]
    public bool RowDraggable {
        get { return _rowDraggable;  }
        set { _rowDraggable = value; MarkDirty("RowDraggable"); }
    }
    /// <summary>
    /// Get/Set the validation behavior during editing.
    /// </summary>
    [ClientName("validationTrigger")]
    public String ValidationTrigger {
        get { return _validationTrigger;  }
        set { _validationTrigger = value; MarkDirty("ValidationTrigger"); }
    }
    /// <summary>
    /// Get/Set whether the grid is editable at the row level.
    /// </summary>
    [ClientName("rowEditable")]
    public bool RowEditable {
        get { return _rowEditable;  }
        set { _rowEditable = value; MarkDirty("RowEditable"); }
    }
    /// <summary>
    /// Gets or sets the height of the grid.
    /// </summary>
    [ClientName("height")]
    public String Height {
        get { return _height;  }
        set { _height = value; MarkDirty("Height"); }
    }
    /// <summary>
    /// Gets or sets the width of the grid.
    /// </summary>
    [ClientName("width")]
    public String Width {
        get { return _width;  }
        set { _width = value; MarkDirty("Width"); }
    }
    /// <summary>
    /// Gets or sets the height of the grid's data rows.
    /// </summary>
    [ClientName("rowHeight")]
    public double RowHeight {
        get { return _rowHeight;  }
        // Stored as a double with no range check. Zero, negative values and NaN are all kept and
        // marked. The same holds for the other double properties, such as SummaryRowHeight,
        // SnackbarDisplayTime and TotalRecords.
        set { _rowHeight = value; MarkDirty("RowHeight"); }
    }
    /// <summary>
    /// Gets or sets the width of the grid's columns.
    /// </summary>
    [ClientName("columnWidth")]
    public String ColumnWidth {
        get { return _columnWidth;  }
        set { _columnWidth = value; MarkDirty("ColumnWidth"); }
    }
    /// <summary>
    /// Gets or sets the message that should be displayed when there is no data.
    /// </summary>
    [ClientName("emptyGridMessage")]
    public String EmptyGridMessage {
        get { return _emptyGridMessage;  }
        set { _emptyGridMessage = value; MarkDirty("EmptyGridMessage"); }
    }
    /// <summary>
    /// Gets or sets whether the grid is in a loading state.
    /// </summary>
    [ClientName("isLoading")]
    public bool IsLoading {
        get { return _isLoading;  }
        set { _isLoading = value; MarkDirty("IsLoading"); }
    }
    /// <summary>
    /// Gets whether the grid should generate columns due to no column provided and AutoGenerate is set to true.
    /// </summary>
    [ClientName("shouldGenerate")]
    public bool ShouldGenerate {
        get { return _shouldGenerate;  }
        // This value is stored independently. Setting AutoGenerate or ColumnList never updates it,
        // and setting it never changes them. It is public and marked like the other properties.
        set { _shouldGenerate = value; MarkDirty("ShouldGenerate"); }
    }
    /// <summary>
    /// Gets or sets the message that should be displayed when there are no matching records to filtering expressions.
    /// </summary>
    [ClientName("emptyFilteredGridMessage")]
    public String EmptyFilteredGridMessage {
        get { return _emptyFilteredGridMessage;  }
        set { _emptyFilteredGridMessage = value; MarkDirty("EmptyFilteredGridMessage"); }
    }
    /// <summary>
    /// Gets/sets column pinning configuration in this grid instance.
    /// Fixed columns (including grouped columns) should be at the beginning of the column collection, followed by the unpinned columns.
    /// To ensure proper pinning, items in the pinned and unpinned areas are sorted based on their visibleIndex property.
    /// Columns excluded from the pinned/unpinned arrays are hidden, even if their hidden property is false.
    /// If the same column is specified in multiple arrays, the column pinning settings will be ignored.
    /// Default value is:{ pinned:[], unpinned:[] }.
    /// </summary>
    [ClientName("pinning")]
    public WebPinningConfigDescription Pinning {
        get { return _pinning;  }
        // The configuration object is kept by reference. Changes to its pinned or unpinned
        // contents made after assignment do not run this setter. To have the change marked, assign
        // the object again or assign a new one.
        set { _pinning = value; MarkDirty("Pinning"); }
    }
    /// <summary>
    /// Gets or sets whether the grid's filtering feature is enabled.
    /// </summary>
    [ClientName("allowFiltering")]
    public bool AllowFiltering {
        get { return _allowFiltering;  }
        set { _allowFiltering = value; MarkDirty("AllowFiltering"); }
    }
    /// <summary>
    /// Gets or sets whether the grid's advanced filtering feature is enabled.
    /// </summary>
    [ClientName("allowAdvancedFiltering")]
    public bool AllowAdvancedFiltering {
        get { return _allowAdvancedFiltering;  }
        set { _allowAdvancedFiltering = value; MarkDirty("AllowAdvancedFiltering"); }
    }
    /// <summary>
    /// Gets or sets the filtering mode used for header filtering UI.
    /// </summary>
    [ClientName("filterMode")]
    public String FilterMode {
        get { return _filterMode;  }
        set { _filterMode = value; MarkDirty("FilterMode"); }
    }
    /// <summary>
    /// Gets or sets the display position for summaries.
    /// </summary>
    [ClientName("summaryPosition")]
    public String SummaryPosition {
        get { return _summaryPosition;  }
        set { _summaryPosition = value; MarkDirty("SummaryPosition"); }
    }
    /// <summary>
    /// Gets or sets how the summary is calculated - against all records or against filtered records only.
    /// </summary>
    [ClientName("summaryCalculationMode")]
    public String SummaryCalculationMode {
        get { return _summaryCalculationMode;  }
        set { _summaryCalculationMode = value; MarkDirty("SummaryCalculationMode"); }
    }
    /// <summary>
    /// Get/set the visibility of the summary row when a group row is collapsed.
    /// </summary>
    [ClientName("showSummaryOnCollapse")]
    public bool ShowSummaryOnCollapse {
        get { return _showSummaryOnCollapse;  }
        set { _showSummaryOnCollapse = value; MarkDirty("ShowSummaryOnCollapse"); }
    }
    /// <summary>
    /// A strategy that defines custom client filtering logic other than the default one.
    /// Default logic is for the simple header filtering.
    /// </summary>
    [ClientName("filterStrategy")]
    public WebFilteringStrategyDescription FilterStrategy {
        get { return _filterStrategy;  }
        set { _filterStrategy = value; MarkDirty("FilterStrategy"); }
    }
    /// <summary>
    /// Gets/sets the strategy object that controls the grid's sorting logic.
    /// </summary>
    [ClientName("sortStrategy")]
    public WebGridSortingStrategyDescription SortStrategy {
        get { return _sortStrategy;  }
        set { _sortStrategy = value; MarkDirty("SortStrategy"); }
    }
    /// <summary>
    /// Gets or sets the options for how the grid will sort its data.
    /// </summary>
    [ClientName("sortingOptions")]
    public WebSortingOptionsDescription SortingOptions {
        get { return _sortingOptions;  }
        set { _sortingOptions = value; MarkDirty("SortingOptions"); }
    }
    /// <summary>
    /// Gets or sets the primary keys of the selected rows.
    /// </summary>
    [ClientName("selectedRows")]
    public object[] SelectedRows {
        get { return _selectedRows;  }
        // Elements are typed object, so primary key values of any type can be stored. No check is
        // made against PrimaryKey or the rows. As with the other arrays, editing elements in place
        // does not mark the property.
        set { _selectedRows = value; MarkDirty("SelectedRows"); }
    }
    /// <summary>
    /// A reference to a custom all row selector template.
    /// </summary>
    [ClientName("headSelectorTemplateRef")]
    public String HeadSelectorTemplateRef {
        get { return _headSelectorTemplateRef;  }
        set { _headSelectorTemplateRef = value; MarkDirty("HeadSelectorTemplateRef"); }
    }
    /// <summary>
    /// A reference to a custom data row selector template.
    /// </summary>
    [ClientName("rowSelectorTemplateRef")]
    public String RowSelectorTemplateRef {
        get { return _rowSelectorTemplateRef;  }
        set { _rowSelectorTemplateRef = value; MarkDirty("RowSelectorTemplateRef"); }
    }
    /// <summary>
    /// Gets or sets custom drag indicator icon template reference.
    /// By default column cells use the drag indicator icon.
    /// </summary>
    [ClientName("dragIndicatorIconTemplateRef")]
    public String DragIndicatorIconTemplateRef {
        get { return _dragIndicatorIconTemplateRef;  }
        set { _dragIndicatorIconTemplateRef = value; MarkDirty("DragIndicatorIconTemplateRef"); }
    }
    /// <summary>
    /// Gets/Sets sorting expressions.
    /// </summary>
    [ClientName("sortingExpressions")]
    public WebSortingExpressionDescription[] SortingExpressions {
        get { return _sortingExpressions;  }
        // Only assigning a new array marks SortingExpressions. Reordering or editing the existing
        // array's elements does not call MarkDirty.
        set { _sortingExpressions = value; MarkDirty("SortingExpressions"); }
    }
    /// <summary>
    /// Get/Set batch editing mode.
    /// </summary>
    [ClientName("batchEditing")]
    public bool BatchEditing {
        get { return _batchEditing;  }
        set { _batchEditing = value; MarkDirty("BatchEditing"); }
    }
    /// <summary>
    /// Gets/sets cell selection mode.
    /// </summary>
    [ClientName("cellSelection")]
    public String CellSelection {
        get { return _cellSelection;  }
        set { _cellSelection = value; MarkDirty("CellSelection"); }
    }
    /// <summary>
    /// Gets/sets row selection mode.
    /// </summary>
    [ClientName("rowSelection")]
    public String RowSelection {
        get { return _rowSelection;  }
        set { _rowSelection = value; MarkDirty("RowSelection"); }
    }
    /// <summary>
    /// Gets/sets column selection mode.
    /// </summary>
    [ClientName("columnSelection")]
    public String ColumnSelection {
        get { return _columnSelection;  }
        set { _columnSelection = value; MarkDirty("ColumnSelection"); }
    }
    /// <summary>
    /// Gets the layout of the WebGridExpansionState of components that are initially in expanded state.
    /// </summary>
    [ClientName("expansionStates")]
    public object ExpansionStates {
        get { return _expansionStates;  }
        // Typed object, so any value, including null, is accepted without a type check and marked.
        set { _expansionStates = value; MarkDirty("ExpansionStates"); }
    }
    /// <summary>
    /// The WebOverlayOutletComponent configuration to be used by the grid.
    /// </summary>
    [ClientName("outlet")]
    public WebOverlayOutletDirectiveDescription Outlet {
        get { return _outlet;  }
        set { _outlet = value; MarkDirty("Outlet"); }
    }
    /// <summary>
    /// Internal
    /// </summary>
    [ClientName("totalRecords")]
    public double TotalRecords {
        get { return _totalRecords;  }
        // Like every other property in this class, the setter is public and marks the name, even
        // though the summary labels it Internal.
        set { _totalRecords = value; MarkDirty("TotalRecords"); }
    }
    /// <summary>
    /// Get/set selecting a row on click
    /// </summary>
    [ClientName("selectRowOnClick")]
    public bool SelectRowOnClick {
        get { return _selectRowOnClick;  }
        set { _selectRowOnClick = value; MarkDirty("SelectRowOnClick"); }
    }
    /// <summary>
    /// Internal
    /// </summary>
    [ClientName("actualColumnList")]
    public WebColumnDescription[] ActualColumnList {
        get { return _actualColumnList;  }
        // This list is separate from ColumnList. Setting either one neither copies into nor clears
        // the other, and each marks only its own name.
        set { _actualColumnList = value; MarkDirty("ActualColumnList"); }
    }
    /// <summary>
    /// The WebGridState configurations.
    /// It contains references to grid state and grid state UI components.
    /// </summary>
    [ClientName("stateComponents")]
    public WebGridStateDescription[] StateComponents {
        get { return _stateComponents;  }
        set { _stateComponents = value; MarkDirty("StateComponents"); }
    }
    /// <summary>
    /// Each property from here on holds a string reference for one client event handler, not a
    /// delegate. Every one also carries NativeProperty alongside ClientName, and each ClientName
    /// ends in "Ref". Each property has its own backing field, so assigning one handler reference
    /// never affects another.
    /// </summary>
    [NativeProperty]
    [ClientName("filteringExpressionsTreeChangeRef")]
    public String FilteringExpressionsTreeChangeRef {
      get { return _filteringExpressionsTreeChange; }
      // The field is _filteringExpressionsTreeChange, but the marked name is
      // "FilteringExpressionsTreeChangeRef". The marked name matches the property, not the field.
      set { _filteringExpressionsTreeChange = value; MarkDirty("FilteringExpressionsTreeChangeRef"); }
    }
    [NativeProperty]
    [ClientName("advancedFilteringExpressionsTreeChangeRef")]
    public String AdvancedFilteringExpressionsTreeChangeRef {
      get { return _advancedFilteringExpressionsTreeChange; }
      set { _advancedFilteringExpressionsTreeChange = value; MarkDirty("AdvancedFilteringExpressionsTreeChangeRef"); }
    }
    [NativeProperty]
    [ClientName("gridScrollRef")]
    public String GridScrollRef {
      get { return _gridScroll; }
      set { _gridScroll = value; MarkDirty("GridScrollRef"); }
    }
    [NativeProperty]
    [ClientName("cellClickRef")]
    public String CellClickRef {
      get { return _cellClick; }
      set { _cellClick = value; MarkDirty("CellClickRef"); }
    }
    [NativeProperty]
    [ClientName("rowClickRef")]
    public String RowClickRef {
      get { return _rowClick; }
      set { _rowClick = value; MarkDirty("RowClickRef"); }
    }
    [NativeProperty]
    [ClientName("formGroupCreatedRef")]
    public String FormGroupCreatedRef {
      get { return _formGroupCreated; }
      set { _formGroupCreated = value; MarkDirty("FormGroupCreatedRef"); }
    }
    [NativeProperty]
    [ClientName("validationStatusChangeRef")]
    public String ValidationStatusChangeRef {
      get { return _validationStatusChange; }
      set { _validationStatusChange = value; MarkDirty("ValidationStatusChangeRef"); }
    }
    [NativeProperty]
    [ClientName("selectedRef")]
    public String SelectedRef {
      get { return _selected; }
      set { _selected = value; MarkDirty("SelectedRef"); }
    }
    [NativeProperty]
    [ClientName("rowSelectionChangingRef")]
    public String RowSelectionChangingRef {
      get { return _rowSelectionChanging; }
      set { _rowSelectionChanging = value; MarkDirty("RowSelectionChangingRef"); }
    }
    [NativeProperty]
    [ClientName("columnSelectionChangingRef")]
    public String ColumnSelectionChangingRef {
      get { return _columnSelectionChanging; }
      set { _columnSelectionChanging = value; MarkDirty("ColumnSelectionChangingRef"); }
    }
    [NativeProperty]
    [ClientName("columnPinRef")]
    public String ColumnPinRef {
      get { return _columnPin; }
      set { _columnPin = value; MarkDirty("ColumnPinRef"); }
    }
    [NativeProperty]
    [ClientName("columnPinnedRef")]
    public String ColumnPinnedRef {
      get { return _columnPinned; }
      set { _columnPinned = value; MarkDirty("ColumnPinnedRef"); }
    }
    /// <summary>
    /// The cell edit references (enter, exit, edit, done) are four separate fields. Setting one
    /// leaves the other three null until each is assigned.
    /// </summary>
    [NativeProperty]
    [ClientName("cellEditEnterRef")]
    public String CellEditEnterRef {
      get { return _cellEditEnter; }
      set { _cellEditEnter = value; MarkDirty("CellEditEnterRef"); }
    }
    [NativeProperty]
    [ClientName("cellEditExitRef")]
    public String CellEditExitRef {
      get { return _cellEditExit; }
      set { _cellEditExit = value; MarkDirty("CellEditExitRef"); }
    }
    [NativeProperty]
    [ClientName("cellEditRef")]
    public String CellEditRef {
      get { return _cellEdit; }
      set { _cellEdit = value; MarkDirty("CellEditRef"); }
    }
    [NativeProperty]
    [ClientName("cellEditDoneRef")]
    public String CellEditDoneRef {
      get { return _cellEditDone; }
      set { _cellEditDone = value; MarkDirty("CellEditDoneRef"); }
    }
    /// <summary>
    /// The row edit references follow the same rule as the cell edit ones. Each of the four is
    /// stored and marked on its own.
    /// </summary>
    [NativeProperty]
    [ClientName("rowEditEnterRef")]
    public String RowEditEnterRef {
      get { return _rowEditEnter; }
      set { _rowEditEnter = value; MarkDirty("RowEditEnterRef"); }
    }
    [NativeProperty]
    [ClientName("rowEditRef")]
    public String RowEditRef {
      get { return _rowEdit; }
      set { _rowEdit = value; MarkDirty("RowEditRef"); }
    }
    [NativeProperty]
    [ClientName("rowEditDoneRef")]
    public String RowEditDoneRef {
      get { return _rowEditDone; }
      set { _rowEditDone = value; MarkDirty("RowEditDoneRef"); }
    }
    [NativeProperty]
    [ClientName("rowEditExitRef")]
    public String RowEditExitRef {
      get { return _rowEditExit; }
      set { _rowEditExit = value; MarkDirty("RowEditExitRef"); }
    }
    [NativeProperty]
    [ClientName("columnInitRef")]
    public String ColumnInitRef {
      get { return _columnInit; }
      set { _columnInit = value; MarkDirty("ColumnInitRef"); }
    }
    [NativeProperty]
    [ClientName("columnsAutogeneratedRef")]
    public String ColumnsAutogeneratedRef {
      get { return _columnsAutogenerated; }
      set { _columnsAutogenerated = value; MarkDirty("ColumnsAutogeneratedRef"); }
    }
    /// <summary>
    /// SortingRef and SortingDoneRef are independent. Assigning one marks only its own name.
    /// </summary>
    [NativeProperty]
    [ClientName("sortingRef")]
    public String SortingRef {
      get { return _sorting; }
      set { _sorting = value; MarkDirty("SortingRef"); }
    }
    [NativeProperty]
    [ClientName("sortingDoneRef")]
    public String SortingDoneRef {
      get { return _sortingDone; }
      set { _sortingDone = value; MarkDirty("SortingDoneRef"); }
    }
    /// <summary>
    /// FilteringRef and FilteringDoneRef are independent in the same way as the sorting pair.
    /// </summary>
    [NativeProperty]
    [ClientName("filteringRef")]
    public String FilteringRef {
      get { return _filtering; }
      set { _filtering = value; MarkDirty("FilteringRef"); }
    }
    [NativeProperty]
    [ClientName("filteringDoneRef")]
    public String FilteringDoneRef {
      get { return _filteringDone; }
      set { _filteringDone = value; MarkDirty("FilteringDoneRef"); }
    }
    /// <summary>
    /// The added and add references, and the deleted and delete references, use distinct fields and
    /// distinct marked names. Swapping them in a setter would mark the wrong property.
    /// </summary>
    [NativeProperty]
    [ClientName("rowAddedRef")]
    public String RowAddedRef {
      get { return _rowAdded; }
      set { _rowAdded = value; MarkDirty("RowAddedRef"); }
    }
    [NativeProperty]
    [ClientName("rowDeletedRef")]
    public String RowDeletedRef {
      get { return _rowDeleted; }
      set { _rowDeleted = value; MarkDirty("RowDeletedRef"); }
    }
    [NativeProperty]
    [ClientName("rowDeleteRef")]
    public String RowDeleteRef {
      get { return _rowDelete; }
      set { _rowDelete = value; MarkDirty("RowDeleteRef"); }
    }
    [NativeProperty]
    [ClientName("rowAddRef")]
    public String RowAddRef {
      get { return _rowAdd; }
      set { _rowAdd = value; MarkDirty("RowAddRef"); }
    }
    [NativeProperty]
    [ClientName("columnResizedRef")]
    public String ColumnResizedRef {
      get { return _columnResized; }
      set { _columnResized = value; MarkDirty("ColumnResizedRef"); }
    }
    [NativeProperty]
    [ClientName("contextMenuRef")]
    public String ContextMenuRef {
      get { return _contextMenu; }
      set { _contextMenu = value; MarkDirty("ContextMenuRef"); }
    }
    [NativeProperty]
    [ClientName("doubleClickRef")]
    public String DoubleClickRef {
      get { return _doubleClick; }
      set { _doubleClick = value; MarkDirty("DoubleClickRef"); }
    }
    [NativeProperty]
    [ClientName("columnVisibilityChangingRef")]
    public String ColumnVisibilityChangingRef {
      get { return _columnVisibilityChanging; }
      set { _columnVisibilityChanging = value; MarkDirty("ColumnVisibilityChangingRef"); }
    }
    [NativeProperty]
    [ClientName("columnVisibilityChangedRef")]
    public String ColumnVisibilityChangedRef {
      get { return _columnVisibilityChanged; }
      set { _columnVisibilityChanged = value; MarkDirty("ColumnVisibilityChangedRef"); }
    }
    /// <summary>
    /// The three column moving references (start, moving, end) are stored separately, and each is
    /// marked under its own name.
    /// </summary>
    [NativeProperty]
    [ClientName("columnMovingStartRef")]
    public String ColumnMovingStartRef {
      get { return _columnMovingStart; }
      set { _columnMovingStart = value; MarkDirty("ColumnMovingStartRef"); }
    }
    [NativeProperty]
    [ClientName("columnMovingRef")]
    public String ColumnMovingRef {
      get { return _columnMoving; }
      set { _columnMoving = value; MarkDirty("ColumnMovingRef"); }
    }
    [NativeProperty]
    [ClientName("columnMovingEndRef")]
    public String ColumnMovingEndRef {
      get { return _columnMovingEnd; }
      set { _columnMovingEnd = value; MarkDirty("ColumnMovingEndRef"); }
    }
    [NativeProperty]
    [ClientName("gridKeydownRef")]
    public String GridKeydownRef {
      get { return _gridKeydown; }
      set { _gridKeydown = value; MarkDirty("GridKeydownRef"); }
    }
    [NativeProperty]
    [ClientName("rowDragStartRef")]
    public String RowDragStartRef {
      get { return _rowDragStart; }
      set { _rowDragStart = value; MarkDirty("RowDragStartRef"); }
    }
    [NativeProperty]
    [ClientName("rowDragEndRef")]
    public String RowDragEndRef {
      get { return _rowDragEnd; }
      set { _rowDragEnd = value; MarkDirty("RowDragEndRef"); }
    }
    [NativeProperty]
    [ClientName("gridCopyRef")]
    public String GridCopyRef {
      get { return _gridCopy; }
      set { _gridCopy = value; MarkDirty("GridCopyRef"); }
    }
    [NativeProperty]
    [ClientName("expansionStatesChangeRef")]
    public String ExpansionStatesChangeRef {
      get { return _expansionStatesChange; }
      set { _expansionStatesChange = value; MarkDirty("ExpansionStatesChangeRef"); }
    }
    [NativeProperty]
    [ClientName("selectedRowsChangeRef")]
    public String SelectedRowsChangeRef {
      get { return _selectedRowsChange; }
      set { _selectedRowsChange = value; MarkDirty("SelectedRowsChangeRef"); }
    }
    [NativeProperty]
    [ClientName("rowToggleRef")]
    public String RowToggleRef {
      get { return _rowToggle; }
      set { _rowToggle = value; MarkDirty("RowToggleRef"); }
    }
    [NativeProperty]
    [ClientName("rowPinningRef")]
    public String RowPinningRef {
      get { return _rowPinning; }
      set { _rowPinning = value; MarkDirty("RowPinningRef"); }
    }
    [NativeProperty]
    [ClientName("rowPinnedRef")]
    public String RowPinnedRef {
      get { return _rowPinned; }
      set { _rowPinned = value; MarkDirty("RowPinnedRef"); }
    }
    [NativeProperty]
    [ClientName("activeNodeChangeRef")]
    public String ActiveNodeChangeRef {
      get { return _activeNodeChange; }
      set { _activeNodeChange = value; MarkDirty("ActiveNodeChangeRef"); }
    }
    [NativeProperty]
    [ClientName("sortingExpressionsChangeRef")]
    public String SortingExpressionsChangeRef {
      get { return _sortingExpressionsChange; }
      set { _sortingExpressionsChange = value; MarkDirty("SortingExpressionsChangeRef"); }
    }
    [NativeProperty]
    [ClientName("toolbarExportingRef")]
    public String ToolbarExportingRef {
      get { return _toolbarExporting; }
      set { _toolbarExporting = value; MarkDirty("ToolbarExportingRef"); }
    }
    [NativeProperty]
    [ClientName("rangeSelectedRef")]
    public String RangeSelectedRef {
      get { return _rangeSelected; }
      set { _rangeSelected = value; MarkDirty("RangeSelectedRef"); }
    }
    [NativeProperty]
    [ClientName("renderedRef")]
    public String RenderedRef {
      get { return _rendered; }
      set { _rendered = value; MarkDirty("RenderedRef"); }
    }
    [NativeProperty]
    [ClientName("dataChangingRef")]
    public String DataChangingRef {
      get { return _dataChanging; }
      set { _dataChanging = value; MarkDirty("DataChangingRef"); }
    }
    [NativeProperty]
    [ClientName("dataChangedRef")]
    public String DataChangedRef {
      get { return _dataChanged; }
      // Last handler reference. It follows the same store-then-mark order as every setter above.
      set { _dataChanged = value; MarkDirty("DataChangedRef"); }
    }

}
