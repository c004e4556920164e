using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;


namespace FenvaVan.Blazor.Controls
{
public partial class IgbRowIsland : BaseRendererElement, IDisposable
{
#nullable enable
    /// <summary>
    /// Settings for one nested child level of a hierarchical grid. It registers itself with its
    /// parent row island or, when it has none, with the hierarchical grid.
    /// </summary>
    public override string Type => "WebRowIsland";


    /// <summary>
    /// Module registration runs once per IgBlazor instance. Every later island sharing that
    /// instance skips it because a load is already requested.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if (!IgbRowIslandModule.IsLoadRequested(IgBlazor))
        {
            IgbRowIslandModule.Register(IgBlazor);
        }
    }


    /// <summary>
    /// Set only when this island sits inside another IgbRowIsland. It must be an IgbRowIsland,
    /// because OnInitializedAsync casts it to that type.
    /// </summary>
    [CascadingParameter(Name = "RowIslandParent")]
    protected BaseRendererElement? RowIslandParent { get; set; }

    /// <summary>
    /// Used only when RowIslandParent is null, so an island nested in another island never
    /// registers with the grid directly. It must be an IgbHierarchicalGrid, because
    /// OnInitializedAsync casts it to that type.
    /// </summary>
    [CascadingParameter(Name = "HierarchicalGridParent")]
    protected BaseRendererControl? HierarchicalGridParent { get; set; }

    /// <summary>
    /// Matches the name of the RowIslandParent cascading parameter, through which a nested
    /// IgbRowIsland finds its parent. Keep the two strings equal.
    /// </summary>
    protected override string ParentTypeName => "RowIslandParent";


    /// <summary>
    /// Three views of the same child layouts feed one adapter. Content holds islands that
    /// registered themselves through OnInitializedAsync. Actual is the list handed out for
    /// serialization. All is created in the constructor.
    /// </summary>
    private IgbRowIslandCollection? _allChildLayoutList;
    private IgbRowIslandCollection? _contentChildLayoutList;
    private IgbRowIslandCollection? _actualChildLayoutList;
    /// <summary>
    /// Created on first access and shared with the adapter from then on. A nested island adds
    /// itself here, so the instance is never replaced once created.
    /// </summary>
    public IgbRowIslandCollection ContentChildLayoutList
    {
        get
        {
            _contentChildLayoutList ??= new IgbRowIslandCollection(this, "ChildLayoutList");
            return _contentChildLayoutList;
        }
    }
    /// <summary>
    /// Both Content and Actual collections use the property name "ChildLayoutList", the same name
    /// the ChildLayoutList property uses.
    /// </summary>
    public IgbRowIslandCollection ActualChildLayoutList
    {
        get
        {
            _actualChildLayoutList ??= new IgbRowIslandCollection(this, "ChildLayoutList");
            return _actualChildLayoutList;
        }
    }

    /// <summary>
    /// Assigned in the constructor and never reassigned. It is kept as a field so the subscription
    /// made there stays reachable for the island's lifetime.
    /// </summary>
    private CollectionAdapter<IgbRowIsland, IgbRowIsland> _childLayoutListAdapter;

    private IgbActionStripCollection? _allActionStripComponents;
    private IgbActionStripCollection? _contentActionStripComponents;
    private IgbActionStripCollection? _actualActionStripComponents;
    public IgbActionStripCollection ContentActionStripComponents
    {
        get
        {
            _contentActionStripComponents ??= new IgbActionStripCollection(this, "ActionStripComponents");
            return _contentActionStripComponents;
        }
    }
    public IgbActionStripCollection ActualActionStripComponents
    {
        get
        {
            _actualActionStripComponents ??= new IgbActionStripCollection(this, "ActionStripComponents");
            return _actualActionStripComponents;
        }
    }

    private CollectionAdapter<IgbActionStrip, IgbActionStrip> _actionStripComponentsAdapter;

    private IgbGridToolbarCollection? _allToolbar;
    private IgbGridToolbarCollection? _contentToolbar;
    private IgbGridToolbarCollection? _actualToolbar;
    public IgbGridToolbarCollection ContentToolbar
    {
        get
        {
            _contentToolbar ??= new IgbGridToolbarCollection(this, "Toolbar");
            return _contentToolbar;
        }
    }
    public IgbGridToolbarCollection ActualToolbar
    {
        get
        {
            _actualToolbar ??= new IgbGridToolbarCollection(this, "Toolbar");
            return _actualToolbar;
        }
    }

    private CollectionAdapter<IgbGridToolbar, IgbGridToolbar> _toolbarAdapter;

    private IgbPaginatorCollection? _allPaginationComponents;
    private IgbPaginatorCollection? _contentPaginationComponents;
    private IgbPaginatorCollection? _actualPaginationComponents;
    public IgbPaginatorCollection ContentPaginationComponents
    {
        get
        {
            _contentPaginationComponents ??= new IgbPaginatorCollection(this, "PaginationComponents");
            return _contentPaginationComponents;
        }
    }
    public IgbPaginatorCollection ActualPaginationComponents
    {
        get
        {
            _actualPaginationComponents ??= new IgbPaginatorCollection(this, "PaginationComponents");
            return _actualPaginationComponents;
        }
    }

    private CollectionAdapter<IgbPaginator, IgbPaginator> _paginationComponentsAdapter;


/// <summary>
/// Builds the same four adapters in the same pattern for child layouts, action strips, toolbars and
/// paginators.
/// </summary>
public IgbRowIsland()
{
    // The All collection must exist before the adapter is built, because it is passed to the
    // adapter's constructor.
    _allChildLayoutList = new IgbRowIslandCollection(this, "ChildLayoutList");
    // Items pass through unchanged (s => s), both per-item callbacks do nothing, and the last
    // argument is null.
    _childLayoutListAdapter = new CollectionAdapter<IgbRowIsland, IgbRowIsland>(
        ContentChildLayoutList, ActualChildLayoutList, _allChildLayoutList,
        s => s, s => { }, s => { }, null);
    // Passes the ChildLayoutList instance the getter creates at this moment. If that property is
    // later replaced through its protected setter, the adapter is still subscribed to this earlier
    // collection.
    _childLayoutListAdapter.SubcribeToManual(this.ChildLayoutList);

    _allActionStripComponents = new IgbActionStripCollection(this, "ActionStripComponents");
    _actionStripComponentsAdapter = new CollectionAdapter<IgbActionStrip, IgbActionStrip>(
        ContentActionStripComponents, ActualActionStripComponents, _allActionStripComponents,
        s => s, s => { }, s => { }, null);
    // The same subscription rule as ChildLayoutList applies: replacing ActionStripComponents later
    // leaves the adapter on the first instance.
    _actionStripComponentsAdapter.SubcribeToManual(this.ActionStripComponents);

    _allToolbar = new IgbGridToolbarCollection(this, "Toolbar");
    _toolbarAdapter = new CollectionAdapter<IgbGridToolbar, IgbGridToolbar>(
        ContentToolbar, ActualToolbar, _allToolbar,
        s => s, s => { }, s => { }, null);
    _toolbarAdapter.SubcribeToManual(this.Toolbar);

    _allPaginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
    _paginationComponentsAdapter = new CollectionAdapter<IgbPaginator, IgbPaginator>(
        ContentPaginationComponents, ActualPaginationComponents, _allPaginationComponents,
        s => s, s => { }, s => { }, null);
    _paginationComponentsAdapter.SubcribeToManual(this.PaginationComponents);
}


    public void Dispose()
    {
        if(RowIslandParent != null)
        {
            ((IgbRowIsland)RowIslandParent).ContentChildLayoutList.Remove(this);
        }
        if(HierarchicalGridParent != null && RowIslandParent == null)
        {
            ((IgbHierarchicalGrid)HierarchicalGridParent).ContentChildLayoutList.Remove(this);
        }

    }

    /// <summary>
    /// Registration happens only during initialization. At most one parent receives this island: a
    /// parent island wins over the grid, and with neither set nothing is added. Adding is not
    /// guarded against duplicates, so a repeated call adds the island again.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if(RowIslandParent != null)
        {
            ((IgbRowIsland)RowIslandParent).ContentChildLayoutList.Add(this);
        }
        if(HierarchicalGridParent != null && RowIslandParent == null)
        {
            ((IgbHierarchicalGrid)HierarchicalGridParent).ContentChildLayoutList.Add(this);
        }
    }

    /// <summary>
    /// Every [Parameter] setter below follows one rule. The property is marked dirty when the value
    /// differs or when it has never been marked, and the new value is always stored.
    /// </summary>
    private string? _childDataKey = default;
    [Parameter]
    public string? ChildDataKey
    {
        get
        {
            return this._childDataKey;
        }
        set
        {
            // The second condition means the first assignment always marks the property dirty,
            // even when it equals the default. For example, ChildDataKey = null on a fresh island
            // still marks "ChildDataKey".
            if (this._childDataKey != value || !this.IsPropDirty("ChildDataKey")) {
                this.MarkPropDirty("ChildDataKey");
            }
            this._childDataKey = value;
        }
    }

    /// <summary>
    /// Supplies ActualChildLayoutList in place of the value of ChildLayoutList, so the output holds
    /// the adapter's combined list rather than only manually added islands.
    /// </summary>
    private void GetSerializableChildLayoutList(ref IgbRowIslandCollection? value)
    {
        value = this.ActualChildLayoutList;
    }
    /// <summary>
    /// Created on first access, which the constructor triggers when it subscribes the adapter.
    /// </summary>
    private IgbRowIslandCollection? _childLayoutList = default;
    public IgbRowIslandCollection ChildLayoutList
    {
        get
        {
            this._childLayoutList ??= new IgbRowIslandCollection(this, "ChildLayoutList");
            return this._childLayoutList;
        }
        // Protected so callers cannot swap the instance the adapter watches.
        protected set
        {
            if (this._childLayoutList != value || !this.IsPropDirty("ChildLayoutList")) {
                this.MarkPropDirty("ChildLayoutList");
            }
            this._childLayoutList = value;
        }
    }

    /// <summary>
    /// Like the child layouts, action strips are serialized from ActualActionStripComponents rather
    /// than from ActionStripComponents.
    /// </summary>
    private void GetSerializableActionStripComponents(ref IgbActionStripCollection? value)
    {
        value = this.ActualActionStripComponents;
    }
    private IgbActionStripCollection? _actionStripComponents = default;
    public IgbActionStripCollection ActionStripComponents
    {
        get
        {
            this._actionStripComponents ??= new IgbActionStripCollection(this, "ActionStripComponents");
            return this._actionStripComponents;
        }
        protected set
        {
            if (this._actionStripComponents != value || !this.IsPropDirty("ActionStripComponents")) {
                this.MarkPropDirty("ActionStripComponents");
            }
            this._actionStripComponents = value;
        }
    }

    private bool _expandChildren = default(bool);
    [Parameter]
    public bool ExpandChildren
    {
        get
        {
            return this._expandChildren;
        }
        set
        {
            // For a bool, a first explicit false still marks the property dirty. That is how a
            // deliberate false is told apart from one never set.
            if (this._expandChildren != value || !this.IsPropDirty("ExpandChildren")) {
                this.MarkPropDirty("ExpandChildren");
            }
            this._expandChildren = value;
        }
    }

    private string? _hasChildrenKey = default;
    [Parameter]
    public string? HasChildrenKey
    {
        get
        {
            return this._hasChildrenKey;
        }
        set
        {
            if (this._hasChildrenKey != value || !this.IsPropDirty("HasChildrenKey")) {
                this.MarkPropDirty("HasChildrenKey");
            }
            this._hasChildrenKey = value;
        }
    }

    private bool _showExpandAll = default(bool);
    [Parameter]
    public bool ShowExpandAll
    {
        get
        {
            return this._showExpandAll;
        }
        set
        {
            if (this._showExpandAll != value || !this.IsPropDirty("ShowExpandAll")) {
                this.MarkPropDirty("ShowExpandAll");
            }
            this._showExpandAll = value;
        }
    }

    private bool _batchEditing = default(bool);
    [Parameter]
    public bool BatchEditing
    {
        get
        {
            return this._batchEditing;
        }
        set
        {
            if (this._batchEditing != value || !this.IsPropDirty("BatchEditing")) {
                this.MarkPropDirty("BatchEditing");
            }
            this._batchEditing = value;
        }
    }

    private double _snackbarDisplayTime = default(double);
    [Parameter]
    public double SnackbarDisplayTime
    {
        get
        {
            return this._snackbarDisplayTime;
        }
        set
        {
            // double comparison uses !=. NaN never equals itself, so assigning NaN marks the
            // property dirty on every set, not just the first.
            if (this._snackbarDisplayTime != value || !this.IsPropDirty("SnackbarDisplayTime")) {
                this.MarkPropDirty("SnackbarDisplayTime");
            }
            this._snackbarDisplayTime = value;
        }
    }

    private bool _autoGenerate = default(bool);
    [Parameter]
    public bool AutoGenerate
    {
        get
        {
            return this._autoGenerate;
        }
        set
        {
            if (this._autoGenerate != value || !this.IsPropDirty("AutoGenerate")) {
                this.MarkPropDirty("AutoGenerate");
            }
            this._autoGenerate = value;
        }
    }

    private string[]? _autoGenerateExclude = default;
    [Parameter]
    public string[]? AutoGenerateExclude
    {
        get
        {
            return this._autoGenerateExclude;
        }
        set
        {
            // Arrays compare by reference. A new array with the same names counts as a change,
            // while editing the stored array in place does not mark the property dirty.
            if (this._autoGenerateExclude != value || !this.IsPropDirty("AutoGenerateExclude")) {
                this.MarkPropDirty("AutoGenerateExclude");
            }
            this._autoGenerateExclude = value;
        }
    }

    private bool _moving = default(bool);
    [Parameter]
    public bool Moving
    {
        get
        {
            return this._moving;
        }
        set
        {
            if (this._moving != value || !this.IsPropDirty("Moving")) {
                this.MarkPropDirty("Moving");
            }
            this._moving = value;
        }
    }

    /// <summary>
    /// A template keeps four pieces of state: the fragment, a per-assignment id, the ref name
    /// reported back, and a script field.
    /// </summary>
    private string? _emptyGridTemplateRef;
    private RenderFragment<IgbGridTemplateContext>? _emptyGridTemplate;
    private string? _emptyGridTemplateTemplateId;
    private string? _emptyGridTemplateScript;
    [Parameter]
    public RenderFragment<IgbGridTemplateContext>? EmptyGridTemplate
    {
        get
        {
            return this._emptyGridTemplate;
        }
        set
        {
            // Unlike plain parameters, this setter stores the value only inside the check.
            // Re-assigning the same fragment after it is already dirty leaves the id and ref
            // untouched.
            if (this._emptyGridTemplate != value || !this.IsPropDirty("EmptyGridTemplate"))
            {
                this.MarkPropDirty("EmptyGridTemplate");
                this._emptyGridTemplate = value;
                // A fresh GUID is minted on every accepted assignment, so reassigning the template
                // changes its id and the ref string derived from it.
                this._emptyGridTemplateTemplateId = System.Guid.NewGuid().ToString();
                // The fragment is registered under the new id before the ref is announced, so
                // anything resolving the ref finds the template already present.
                this.UpdateTemplate(this._emptyGridTemplateTemplateId, this._emptyGridTemplate, typeof(IgbGridTemplateContext));
                // The ref value is "template:::" followed by the GUID string from above. The old
                // value passed is always default(string).
                this.OnRefChanged("EmptyGridTemplate", default(string), $"template:::{this._emptyGridTemplateTemplateId}", true, false, (refName, old, newValue) =>
                {
                    // The ref name arrives through the callback and is recorded, and
                    // EmptyGridTemplateRef is marked dirty separately from EmptyGridTemplate.
                    this._emptyGridTemplateRef = refName;
                    this.MarkPropDirty("EmptyGridTemplateRef");
                });
            }
        }
    }
    private string? _addRowEmptyTemplateRef;
    private RenderFragment<object>? _addRowEmptyTemplate;
    private string? _addRowEmptyTemplateTemplateId;
    private string? _addRowEmptyTemplateScript;
    private string? _loadingGridTemplateRef;
    private RenderFragment<IgbGridTemplateContext>? _loadingGridTemplate;
    private string? _loadingGridTemplateTemplateId;
    private string? _loadingGridTemplateScript;
    private double _summaryRowHeight = default(double);
    private IgbDataCloneStrategy? _dataCloneStrategy = default;
    private IgbClipboardOptions? _clipboardOptions = default;
    private string? _rowClassesRef;
    private object? _rowClasses = default(object);
    private string? _rowClassesScript;
    private string? _rowStylesRef;
    private object? _rowStyles = default(object);
    private string? _rowStylesScript;
    private string? _primaryKey = default;
    private IgbColumnCollection? _columnList = default;

    #nullable restore
    private string? _dragGhostCustomTemplateRef;
    private RenderFragment<IgbGridRowDragGhostContext>? _dragGhostCustomTemplate;
    private string? _dragGhostCustomTemplateTemplateId;
    private string? _dragGhostCustomTemplateScript;
    private string? _rowEditTextTemplateRef;
    private RenderFragment<IgbGridRowEditTextTemplateContext>? _rowEditTextTemplate;
    private string? _rowEditTextTemplateTemplateId;
    private string? _rowEditTextTemplateScript;
    private string? _rowAddTextTemplateRef;
    private RenderFragment<IgbGridEmptyTemplateContext>? _rowAddTextTemplate;
    private string? _rowAddTextTemplateTemplateId;
    private string? _rowAddTextTemplateScript;
    private string? _rowEditActionsTemplateRef;
    private RenderFragment<IgbGridRowEditActionsTemplateContext>? _rowEditActionsTemplate;
    private string? _rowEditActionsTemplateTemplateId;
    private string? _rowEditActionsTemplateScript;
    private string? _rowExpandedIndicatorTemplateRef;
    private RenderFragment<IgbGridRowTemplateContext>? _rowExpandedIndicatorTemplate;
    private string? _rowExpandedIndicatorTemplateTemplateId;
    private string? _rowExpandedIndicatorTemplateScript;
    private string? _rowCollapsedIndicatorTemplateRef;
    private RenderFragment<IgbGridRowTemplateContext>? _rowCollapsedIndicatorTemplate;
    private string? _rowCollapsedIndicatorTemplateTemplateId;
    private string? _rowCollapsedIndicatorTemplateScript;
    private string? _headerExpandedIndicatorTemplateRef;
    private RenderFragment<IgbGridTemplateContext>? _headerExpandedIndicatorTemplate;
    private string? _headerExpandedIndicatorTemplateTemplateId;
    private string? _headerExpandedIndicatorTemplateScript;
    private string? _headerCollapsedIndicatorTemplateRef;
    private RenderFragment<IgbGridTemplateContext>? _headerCollapsedIndicatorTemplate;
    private string? _headerCollapsedIndicatorTemplateTemplateId;
    private string? _headerCollapsedIndicatorTemplateScript;
    private string? _excelStyleHeaderIconTemplateRef;
    private RenderFragment<IgbGridHeaderTemplateContext>? _excelStyleHeaderIconTemplate;
    private string? _excelStyleHeaderIconTemplateTemplateId;
    private string? _excelStyleHeaderIconTemplateScript;
    private string? _sortAscendingHeaderIconTemplateRef;
    private RenderFragment<IgbGridHeaderTemplateContext>? _sortAscendingHeaderIconTemplate;
    private string? _sortAscendingHeaderIconTemplateTemplateId;
    private string? _sortAscendingHeaderIconTemplateScript;
    private string? _sortDescendingHeaderIconTemplateRef;
    private RenderFragment<IgbGridHeaderTemplateContext>? _sortDescendingHeaderIconTemplate;
    private string? _sortDescendingHeaderIconTemplateTemplateId;
    private string? _sortDescendingHeaderIconTemplateScript;
    private string? _sortHeaderIconTemplateRef;
    private RenderFragment<IgbGridHeaderTemplateContext>? _sortHeaderIconTemplate;
    private string? _sortHeaderIconTemplateTemplateId;
    private string? _sortHeaderIconTemplateScript;
    private IgbGridToolbarCollection? _toolbar = default;
    private IgbPaginatorCollection? _paginationComponents = default;
    private IgbGridResourceStrings? _resourceStrings = default;
    private FilteringLogic _filteringLogic = default;
    private IgbFilteringExpressionsTree? _filteringExpressionsTree = default;
    private IgbFilteringExpressionsTree? _advancedFilteringExpressionsTree = default;
    private string? _locale = default;
    private GridPagingMode _pagingMode = default;
    private bool _hideRowSelectors = default(bool);
    private bool _rowDraggable = default(bool);
    private GridValidationTrigger _validationTrigger = default;
    private bool _rowEditable = default(bool);
    private string? _height = default;
    private string? _width = default;
    private double _rowHeight = default(double);
    private string? _columnWidth = default;
    private string? _emptyGridMessage = default;
    private bool _isLoading = default(bool);
    private bool _shouldGenerate = default(bool);
    private string? _emptyFilteredGridMessage = default;
    private IgbPinningConfig? _pinning = default;
    private bool _allowFiltering = default(bool);
    private bool _allowAdvancedFiltering = default(bool);
    private FilterMode _filterMode = default;
    private GridSummaryPosition _summaryPosition = default;
    private GridSummaryCalculationMode _summaryCalculationMode = default;
    private bool _showSummaryOnCollapse = default(bool);
    private IgbFilteringStrategy? _filterStrategy = default;
    private IgbGridSortingStrategy? _sortStrategy = default;
    private IgbSortingOptions? _sortingOptions = default;
    private object[]? _selectedRows = default;
    private string? _headSelectorTemplateRef;
    private RenderFragment<IgbHeadSelectorTemplateContext>? _headSelectorTemplate;
    private string? _headSelectorTemplateTemplateId;
    private string? _headSelectorTemplateScript;
    private string? _rowSelectorTemplateRef;
    private RenderFragment<IgbRowSelectorTemplateContext>? _rowSelectorTemplate;
    private string? _rowSelectorTemplateTemplateId;
    private string? _rowSelectorTemplateScript;
    private string? _dragIndicatorIconTemplateRef;
    private RenderFragment<IgbGridEmptyTemplateContext>? _dragIndicatorIconTemplate;
    private string? _dragIndicatorIconTemplateTemplateId;
    private string? _dragIndicatorIconTemplateScript;
    private IgbSortingExpression[]? _sortingExpressions = default;
    private GridSelectionMode _cellSelection = default(GridSelectionMode);
    private GridSelectionMode _rowSelection = default(GridSelectionMode);
    private GridSelectionMode _columnSelection = default(GridSelectionMode);
    private double _totalRecords = default(double);
    private bool _selectRowOnClick = default(bool);
    private EventCallback<object[]?>? _selectedRowsChanged;
    private string? _gridCreatedRef;
    private string? _gridCreatedScript;
    private EventCallback<IgbGridCreatedEventArgs>? _gridCreated;
    private string? _gridInitializedRef;
    private string? _gridInitializedScript;
    private EventCallback<IgbGridCreatedEventArgs>? _gridInitialized;
    private string? _dataPreLoadRef;
    private string? _dataPreLoadScript;
    private EventCallback<IgbForOfStateEventArgs>? _dataPreLoad;
    private string? _filteringExpressionsTreeChangeRef;
    private string? _filteringExpressionsTreeChangeScript;
    private EventCallback<IgbFilteringExpressionsTreeEventArgs>? _filteringExpressionsTreeChange;
    private string? _advancedFilteringExpressionsTreeChangeRef;
    private string? _advancedFilteringExpressionsTreeChangeScript;
    private EventCallback<IgbFilteringExpressionsTreeEventArgs>? _advancedFilteringExpressionsTreeChange;
    private string? _gridScrollRef;
    private string? _gridScrollScript;
    private EventCallback<IgbGridScrollEventArgs>? _gridScroll;
    private string? _cellClickRef;
    private string? _cellClickScript;
    private EventCallback<IgbGridCellEventArgs>? _cellClick;
    private string? _rowClickRef;
    private string? _rowClickScript;
    private EventCallback<IgbGridRowEventArgs>? _rowClick;
    private string? _formGroupCreatedRef;
    private string? _formGroupCreatedScript;
    private EventCallback<IgbGridFormGroupCreatedEventArgs>? _formGroupCreated;
    private string? _validationStatusChangeRef;
    private string? _validationStatusChangeScript;
    private EventCallback<IgbGridValidationStatusEventArgs>? _validationStatusChange;
    private string? _selectedRef;
    private string? _selectedScript;
    private EventCallback<IgbGridCellEventArgs>? _selected;
    private string? _rowSelectionChangingRef;
    private string? _rowSelectionChangingScript;
    private EventCallback<IgbRowSelectionEventArgs>? _rowSelectionChanging;
    private string? _columnSelectionChangingRef;
    private string? _columnSelectionChangingScript;
    private EventCallback<IgbColumnSelectionEventArgs>? _columnSelectionChanging;
    private string? _columnPinRef;
    private string? _columnPinScript;
    private EventCallback<IgbPinColumnCancellableEventArgs>? _columnPin;
    private string? _columnPinnedRef;
    private string? _columnPinnedScript;
    private EventCallback<IgbPinColumnEventArgs>? _columnPinned;
    private string? _cellEditEnterRef;
    private string? _cellEditEnterScript;
    private EventCallback<IgbGridEditEventArgs>? _cellEditEnter;
    private string? _cellEditExitRef;
    private string? _cellEditExitScript;
    private EventCallback<IgbGridEditDoneEventArgs>? _cellEditExit;
    private string? _cellEditRef;
    private string? _cellEditScript;
    private EventCallback<IgbGridEditEventArgs>? _cellEdit;
    private string? _rowEditEnterRef;
    private string? _rowEditEnterScript;
    private EventCallback<IgbGridEditEventArgs>? _rowEditEnter;
    private string? _rowEditRef;
    private string? _rowEditScript;
    private EventCallback<IgbGridEditEventArgs>? _rowEdit;
    private string? _rowEditDoneRef;
    private string? _rowEditDoneScript;
    private EventCallback<IgbGridEditDoneEventArgs>? _rowEditDone;
    private string? _rowEditExitRef;
    private string? _rowEditExitScript;
    private EventCallback<IgbGridEditDoneEventArgs>? _rowEditExit;
    private string? _columnInitRef;
    private string? _columnInitScript;
    private EventCallback<IgbColumnComponentEventArgs>? _columnInit;
    private string? _columnsAutogeneratedRef;
    private string? _columnsAutogeneratedScript;
    private EventCallback<IgbColumnsAutoGeneratedEventArgs>? _columnsAutogenerated;
    private string? _sortingRef;
    private string? _sortingScript;
    private EventCallback<IgbSortingEventArgs>? _sorting;
    private string? _sortingDoneRef;
    private string? _sortingDoneScript;
    private EventCallback<IgbSortingExpressionEventArgs>? _sortingDone;
    private string? _filteringRef;
    private string? _filteringScript;
    private EventCallback<IgbFilteringEventArgs>? _filtering;
    private string? _filteringDoneRef;
    private string? _filteringDoneScript;
    private EventCallback<IgbFilteringExpressionsTreeEventArgs>? _filteringDone;
    private string? _rowDeleteRef;
    private string? _rowDeleteScript;
    private string? _rowAddRef;
    private string? _rowAddScript;
    private string? _columnResizedRef;
    private string? _columnResizedScript;
    private string? _contextMenuRef;
    private string? _contextMenuScript;
    private string? _doubleClickRef;
    private string? _doubleClickScript;
    private string? _columnVisibilityChangingRef;
    private string? _columnVisibilityChangingScript;
    private string? _columnVisibilityChangedRef;
    private string? _columnVisibilityChangedScript;
    private string? _columnMovingStartRef;
    private string? _columnMovingStartScript;
    private string? _columnMovingRef;
    private string? _columnMovingScript;
    private string? _columnMovingEndRef;
    private string? _columnMovingEndScript;
    private string? _gridKeydownRef;
    private string? _gridKeydownScript;
    private string? _rowDragStartRef;
    private string? _rowDragStartScript;
    private EventCallback<IgbRowDragStartEventArgs>? _rowDragStart;
    private string? _rowDragEndRef;
    private string? _rowDragEndScript;
    private EventCallback<IgbRowDragEndEventArgs>? _rowDragEnd;
    private string? _gridCopyRef;
    private string? _gridCopyScript;
    private EventCallback<IgbGridClipboardEventEventArgs>? _gridCopy;
    private string? _selectedRowsChangeRef;
    private string? _selectedRowsChangeScript;
    private EventCallback<IgbComponentArrayDataValueChangedEventArgs>? _selectedRowsChange;
    private string? _rowToggleRef;
    private string? _rowToggleScript;
    private EventCallback<IgbRowToggleEventArgs>? _rowToggle;
    private string? _rowPinningRef;
    private string? _rowPinningScript;
    private EventCallback<IgbPinRowEventArgs>? _rowPinning;
    private string? _rowPinnedRef;
    private string? _rowPinnedScript;
    private EventCallback<IgbPinRowEventArgs>? _rowPinned;
    private string? _activeNodeChangeRef;
    private string? _activeNodeChangeScript;
    private EventCallback<IgbActiveNodeChangeEventArgs>? _activeNodeChange;
    private string? _sortingExpressionsChangeRef;
    private string? _sortingExpressionsChangeScript;
    private EventCallback<IgbSortingExpressionEventArgs>? _sortingExpressionsChange;
    private string? _toolbarExportingRef;
    private string? _toolbarExportingScript;
    private EventCallback<IgbGridToolbarExportEventArgs>? _toolbarExporting;
    private string? _rangeSelectedRef;
    private string? _rangeSelectedScript;
    private EventCallback<IgbGridSelectionRangeEventArgs>? _rangeSelected;
    private string? _renderedRef;
    private string? _renderedScript;
    private EventCallback<IgbComponentBoolValueChangedEventArgs>? _rendered;
    private string? _dataChangingRef;
    private string? _dataChangingScript;
    private EventCallback<IgbForOfDataChangeEventArgs>? _dataChanging;
    private string? _dataChangedRef;
    private string? _dataChangedScript;
    private EventCallback<IgbForOfDataChangeEventArgs>? _dataChanged;
}

}
