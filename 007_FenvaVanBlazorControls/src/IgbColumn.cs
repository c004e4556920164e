using FenvaVan.Blazor.Controls;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Linq;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// This is a declarative grid column. Each parameter setter records a dirty flag, and only dirty
/// properties reach the browser column through SerializeCore and ToEventJson. At initialization the
/// column adds itself to the parent list chosen by which cascading parents are present, and Dispose
/// removes it again.
/// </summary>
public class IgbColumn : BaseRendererElement, IDisposable
{
    private string _field;
    private string _header;
    private string _title;
    private bool _sortable;
    private bool _selectable;
    private bool _groupable;
    private bool _editable;
    private bool _filterable;
    private bool _resizable;
    private bool _autosizeHeader;
    private bool _hasSummary;
    private bool _hidden;
    private bool _selected;
    private bool _disableHiding;
    private bool _disablePinning;
    private string _width;
    private string _maxWidth;
    private string _headerClasses;
    private object _headerStyles;
    private string _headerGroupClasses;
    private object _headerGroupStyles;
    private string _cellClassesRef;
    private object _cellClasses;
    private string _cellClassesScript;
    private string _cellStylesRef;
    private object _cellStyles;
    private string _cellStylesScript;
    private string _formatterRef;
    private string _formatter;
    private string _formatterScript;
    private string _summaryFormatterRef;
    private string _summaryFormatter;
    private string _summaryFormatterScript;
    private bool _filteringIgnoreCase;
    private bool _sortingIgnoreCase;
    private bool _searchable;
    private GridColumnDataType _dataType;
    private double _rowEnd;
    private double _colEnd;
    private double _rowStart;
    private double _colStart;
    private object _additionalTemplateContext;
    private string _minWidth;
    private bool _pinned;
    private string _summariesRef;
    private object _summaries;
    private string _summariesScript;
    private string[] _disabledSummaries;
    private IgbFilteringOperand _filters;
    private IgbSortingStrategy _sortStrategy;
    private string _summaryTemplateRef;
    private RenderFragment<IgbSummaryTemplateContext> _summaryTemplate;
    private string _summaryTemplateTemplateId;
    private string _summaryTemplateScript;
    private string _bodyTemplateRef;
    private RenderFragment<IgbCellTemplateContext> _bodyTemplate;
    private string _bodyTemplateTemplateId;
    private string _bodyTemplateScript;
    private string _headerTemplateRef;
    private RenderFragment<IgbColumnTemplateContext> _headerTemplate;
    private string _headerTemplateTemplateId;
    private string _headerTemplateScript;
    private string _inlineEditorTemplateRef;
    private RenderFragment<IgbCellTemplateContext> _inlineEditorTemplate;
    private string _inlineEditorTemplateTemplateId;
    private string _inlineEditorTemplateScript;
    private string _errorTemplateRef;
    private RenderFragment<IgbCellTemplateContext> _errorTemplate;
    private string _errorTemplateTemplateId;
    private string _errorTemplateScript;
    private string _filterCellTemplateRef;
    private RenderFragment<IgbColumnTemplateContext> _filterCellTemplate;
    private string _filterCellTemplateTemplateId;
    private string _filterCellTemplateScript;
    private bool _visibleWhenCollapsed;
    private IgbColumnPipeArgs _pipeArgs;
    private IgbColumnEditorOptions _editorOptions;
    private object _parentColumn;
    private string _hiddenChangeRef;
    private string _hiddenChangeScript;
    private EventCallback<IgbComponentBoolValueChangedEventArgs>? _hiddenChange;
    private string _expandedChangeRef;
    private string _expandedChangeScript;
    private EventCallback<IgbComponentBoolValueChangedEventArgs>? _expandedChange;
    private string _widthChangeRef;
    private string _widthChangeScript;
    private EventCallback<IgbComponentValueChangedEventArgs>? _widthChange;
    private string _pinnedChangeRef;
    private string _pinnedChangeScript;
    private EventCallback<IgbComponentBoolValueChangedEventArgs>? _pinnedChange;
    /// <summary>
    /// A reference to the parent grid (flat grid/hierarchical grid/treegrid/pivotgrid) element
    /// </summary>
    [CascadingParameter(Name = "GridBaseDirectiveParent")]
    protected BaseRendererControl GridBaseDirectiveParent { get; set; }
    /// <summary>
    /// A reference to the parent child row island element
    /// </summary>
    [CascadingParameter(Name = "RowIslandParent")]
    protected BaseRendererElement RowIslandParent { get; set; }
    /// <summary>
    /// A reference to the parent hierarchical grid element
    /// </summary>
    [CascadingParameter(Name = "HierarchicalGridParent")]
    protected BaseRendererControl HierarchicalGridParent { get; set; }
    
    /// The renderer type name of the column, "WebColumn"
    public override string Type => "WebColumn";
    
    /// <summary>
    /// Registers the column module if it has not been requested yet.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        // Registration happens once per IgBlazor instance; later columns see the load request and
        // skip it.
        if(!IgbColumnModule.IsLoadRequested(IgBlazor))
        {
            IgbColumnModule.Register(IgBlazor);
        }
    }
    /// <summary>
    /// A reference to the parent column group element
    /// </summary>
    [CascadingParameter(Name = "ColumnGroupParent")]
    protected BaseRendererElement ColumnGroupParent  { get; set; }
    
    
    /// <summary>
    /// Creates an instance of IgbColumn
    /// </summary>
    public IgbColumn()
    {
        // This runs before any parameter is assigned, so the hook sees only default field values.
        OnCreatedIgbColumn();
    }
    void OnCreatedIgbColumn()
    {
    }
    void OnIgbColumnDisposing()
    {
        // A column inside a group is owned by the group, so it is removed from the grid's list
        // only when no group parent is cascaded. This mirrors the matching Add at initialization.
        // The cast throws InvalidCastException if the grid parent is not an IgbGridBaseDirective.
        if (GridBaseDirectiveParent != null && ColumnGroupParent == null)
        {
            ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentColumnList.Remove(this);
        }
        if (HierarchicalGridParent != null && ColumnGroupParent == null && RowIslandParent == null)
        {
            ((IgbGridBaseDirective)HierarchicalGridParent).ContentColumnList.Remove(this);
        }
        if (RowIslandParent != null && ColumnGroupParent == null)
        {
            ((IgbRowIsland)RowIslandParent).ColumnList.Remove(this);
        }
    }
        
    /// <summary>
    /// Disposes the column and removes it from its parent's column list
    /// </summary>
    public void Dispose()
    {
        // Removal relies on the cascading parents as they are at disposal. The grid, hierarchical
        // grid and row island list removals run first, then the group removal.
        OnIgbColumnDisposing();
        if (ColumnGroupParent != null) {
            ((IgbColumnGroup)ColumnGroupParent).ContentChildren.Remove(this);
        }
    }
    void OnIgbColumnInitializing()
    {
        // Routing rule: a column with a group parent is never added to a grid or row island list
        // here; OnInitializedAsync adds it to the group's ContentChildren instead.
        if (GridBaseDirectiveParent != null && ColumnGroupParent == null)
        {
            ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentColumnList.Add(this);
        }
        // Under a hierarchical grid, the column joins that grid's list only outside a row island,
        // because row island columns belong to the island.
        if (HierarchicalGridParent != null && ColumnGroupParent == null && RowIslandParent == null)
        {
            ((IgbGridBaseDirective)HierarchicalGridParent).ContentColumnList.Add(this);
        }
        // Row island columns go to ColumnList, whereas grid parents use ContentColumnList.
        if (RowIslandParent != null && ColumnGroupParent == null)
        {
            ((IgbRowIsland)RowIslandParent).ColumnList.Add(this);
        }
    }
    
    /// <summary>
    /// Adds the column to its parent's column list on initialization.
    /// </summary>
    /// <returns>
    /// The <see cref="Task"/>.
    /// </returns>
    protected async override System.Threading.Tasks.Task OnInitializedAsync()
    {
        // The method has no await, so it completes synchronously. The column is therefore in its
        // parent's list before the component first renders.
        OnIgbColumnInitializing();
        if (ColumnGroupParent != null)  {
            ((IgbColumnGroup)ColumnGroupParent).ContentChildren.Add(this);
        }
    }
    /// <summary>Gets/Sets the field name to which the column is bound.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Field".
    /// </remarks>
    [Parameter]
    public string Field
    {
        get
        {
            return this._field;
        }
        set
        {
            // The dirty flag is set on a real change and also on the first assignment, even when
            // that value equals the current one. For example, Field = null on a new column still
            // marks "Field", so anything set in markup is serialized at least once. The value
            // itself is stored whether or not the flag changes.
            if (_field != value || !this.IsPropDirty("Field"))
            {
                MarkPropDirty("Field");
            }
            _field = value;
        }

    }
    /// <summary>Gets/Sets the text that appears in the grid column header.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Header".
    /// </remarks>
    [Parameter]
    public string Header
    {
        get
        {
            return this._header;
        }
        set
        {
            if (_header != value || !this.IsPropDirty("Header"))
            {
                MarkPropDirty("Header");
            }
            _header = value;
        }

    }
    /// <summary>Gets/Sets the grid column title attribute.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Title".
    /// </remarks>
    [Parameter]
    public string Title
    {
        get
        {
            return this._title;
        }
        set
        {
            if (_title != value || !this.IsPropDirty("Title"))
            {
                MarkPropDirty("Title");
            }
            _title = value;
        }

    }
    /// <summary>Gets/sets if the grid column can be sortable.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Sortable".
    /// </remarks>
    [Parameter]
    public bool Sortable
    {
        get
        {
            return this._sortable;
        }
        set
        {
            // Setting Sortable = false on a new column still marks it dirty, so false is sent even
            // though it matches the field's default.
            if (_sortable != value || !this.IsPropDirty("Sortable"))
            {
                MarkPropDirty("Sortable");
            }
            _sortable = value;
        }

    }
    /// <summary>Gets/sets if the grid column can be selectable.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Selectable".
    /// </remarks>
    [Parameter]
    public bool Selectable
    {
        get
        {
            return this._selectable;
        }
        set
        {
            if (_selectable != value || !this.IsPropDirty("Selectable"))
            {
                MarkPropDirty("Selectable");
            }
            _selectable = value;
        }

    }
    /// <summary>Gets/sets the grid column can be grouped.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Groupable".
    /// </remarks>
    [Parameter]
    public bool Groupable
    {
        get
        {
            return this._groupable;
        }
        set
        {
            if (_groupable != value || !this.IsPropDirty("Groupable"))
            {
                MarkPropDirty("Groupable");
            }
            _groupable = value;
        }

    }
    /// <summary>Gets/Sets if the grid column can be edited.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Editable".
    /// </remarks>
    [Parameter]
    public bool Editable
    {
        get
        {
            return this._editable;
        }
        set
        {
            if (_editable != value || !this.IsPropDirty("Editable"))
            {
                MarkPropDirty("Editable");
            }
            _editable = value;
        }

    }
    /// <summary>Gets/sets if the grid column can be filtered.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Filterable".
    /// </remarks>
    [Parameter]
    public bool Filterable
    {
        get
        {
            return this._filterable;
        }
        set
        {
            if (_filterable != value || !this.IsPropDirty("Filterable"))
            {
                MarkPropDirty("Filterable");
            }
            _filterable = value;
        }

    }
    /// <summary>Gets/Sets if grid column resizing is enabled.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Resizable".
    /// </remarks>
    [Parameter]
    public bool Resizable
    {
        get
        {
            return this._resizable;
        }
        set
        {
            if (_resizable != value || !this.IsPropDirty("Resizable"))
            {
                MarkPropDirty("Resizable");
            }
            _resizable = value;
        }

    }
    /// <summary>Gets / Sets if the column width will adjust to fit its contents. Specify the number of rows to include in the content measurements with autosizeHeaderRowCount.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "AutosizeHeader".
    /// </remarks>
    [Parameter]
    public bool AutosizeHeader
    {
        get
        {
            return this._autosizeHeader;
        }
        set
        {
            if (_autosizeHeader != value || !this.IsPropDirty("AutosizeHeader"))
            {
                MarkPropDirty("AutosizeHeader");
            }
            _autosizeHeader = value;
        }

    }
    /// <summary>Gets/Sets if the column has summaries.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HasSummary".
    /// </remarks>
    [Parameter]
    public bool HasSummary
    {
        get
        {
            return this._hasSummary;
        }
        set
        {
            if (_hasSummary != value || !this.IsPropDirty("HasSummary"))
            {
                MarkPropDirty("HasSummary");
            }
            _hasSummary = value;
        }

    }
    /// <summary>Gets/Sets whether the column is hidden.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Hidden".
    /// </remarks>
    [Parameter]
    public bool Hidden
    {
        get
        {
            return this._hidden;
        }
        set
        {
            if (_hidden != value || !this.IsPropDirty("Hidden"))
            {
                MarkPropDirty("Hidden");
            }
            _hidden = value;
        }

    }
    /// <summary>Gets/Sets if the column is selected.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Selected".
    /// </remarks>
    [Parameter]
    public bool Selected
    {
        get
        {
            return this._selected;
        }
        set
        {
            if (_selected != value || !this.IsPropDirty("Selected"))
            {
                MarkPropDirty("Selected");
            }
            _selected = value;
        }

    }
    /// <summary>Gets/Sets whether the shows hide column(s) option in the column header context menu.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "DisableHiding".
    /// </remarks>
    [Parameter]
    public bool DisableHiding
    {
        get
        {
            return this._disableHiding;
        }
        set
        {
            if (_disableHiding != value || !this.IsPropDirty("DisableHiding"))
            {
                MarkPropDirty("DisableHiding");
            }
            _disableHiding = value;
        }

    }
    /// <summary>Gets/Sets whether to disable the pin/unpin context menu option for the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "DisablePinning".
    /// </remarks>
    [Parameter]
    public bool DisablePinning
    {
        get
        {
            return this._disablePinning;
        }
        set
        {
            if (_disablePinning != value || !this.IsPropDirty("DisablePinning"))
            {
                MarkPropDirty("DisablePinning");
            }
            _disablePinning = value;
        }

    }
    /// <summary>Gets/Sets the width of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Width".
    /// </remarks>
    [Parameter]
    public string Width
    {
        get
        {
            return this._width;
        }
        set
        {
            if (_width != value || !this.IsPropDirty("Width"))
            {
                MarkPropDirty("Width");
            }
            _width = value;
        }

    }
    /// <summary>Gets/Sets the maximum width of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "MaxWidth".
    /// </remarks>
    [Parameter]
    public string MaxWidth
    {
        get
        {
            return this._maxWidth;
        }
        set
        {
            if (_maxWidth != value || !this.IsPropDirty("MaxWidth"))
            {
                MarkPropDirty("MaxWidth");
            }
            _maxWidth = value;
        }

    }
    /// <summary>Gets/Sets the class names of the header of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderClasses".
    /// </remarks>
    [Parameter]
    public string HeaderClasses
    {
        get
        {
            return this._headerClasses;
        }
        set
        {
            if (_headerClasses != value || !this.IsPropDirty("HeaderClasses"))
            {
                MarkPropDirty("HeaderClasses");
            }
            _headerClasses = value;
        }

    }
    /// <summary>Gets/Sets the styles of the header of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderStyles".
    /// </remarks>
    [Parameter]
    public object HeaderStyles
    {
        get
        {
            return this._headerStyles;
        }
        set
        {
            // The object comparison is by reference. A new dictionary with equal entries counts as
            // a change, while the same instance changed in place does not set the flag again.
            if (_headerStyles != value || !this.IsPropDirty("HeaderStyles"))
            {
                MarkPropDirty("HeaderStyles");
            }
            _headerStyles = value;
        }

    }
    /// <summary>Gets/Sets the class names of the header of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderGroupClasses".
    /// </remarks>
    [Parameter]
    public string HeaderGroupClasses
    {
        get
        {
            return this._headerGroupClasses;
        }
        set
        {
            if (_headerGroupClasses != value || !this.IsPropDirty("HeaderGroupClasses"))
            {
                MarkPropDirty("HeaderGroupClasses");
            }
            _headerGroupClasses = value;
        }

    }
    /// <summary>Gets/Sets the styles of the header of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderGroupStyles".
    /// </remarks>
    [Parameter]
    public object HeaderGroupStyles
    {
        get
        {
            return this._headerGroupStyles;
        }
        set
        {
            if (_headerGroupStyles != value || !this.IsPropDirty("HeaderGroupStyles"))
            {
                MarkPropDirty("HeaderGroupStyles");
            }
            _headerGroupStyles = value;
        }

    }
    /// <summary>
    // Gets/Sets the classes of the column cells.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "CellClasses".
    /// </remarks>
    [Parameter]
    public object CellClasses
    {
        get
        {
            return this._cellClasses;
        }
        set
        {
            // The old value is kept for OnRefChanged, and the new one is stored before that call
            // runs. If the value is the same instance and already dirty, nothing is stored and
            // OnRefChanged is not called.
            var _originalValue = _cellClasses;
            if (_originalValue != value || !this.IsPropDirty("CellClasses"))
            {
                MarkPropDirty("CellClasses");
                this._cellClasses = value;
                // The callback records the ref name in CellClassesRef. SerializeCore sends only
                // that ref, while ToEventJson sends the raw CellClasses object.
                this.OnRefChanged("CellClasses", _originalValue, value, false, false, (refName, old, newValue) =>
{
this._cellClassesRef = refName;
MarkPropDirty("CellClassesRef");
});
            }
        }

    }
    /// <summary>
    // Gets/Sets the classes of the column cells.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "CellClasses".
    /// </remarks>
    [Parameter]
    public string CellClassesScript
    {
        get
        {
            return this._cellClassesScript;
        }
        set
        {
            var _originalValue = _cellClassesScript;
            // This shares the "CellClasses" dirty key and the _cellClassesRef field with
            // CellClasses, so a script and an object value compete for one ref. This form passes
            // true as the fourth argument, where CellClasses passes false.
            if (_originalValue != value || !this.IsPropDirty("CellClasses"))
            {
                MarkPropDirty("CellClasses");
                this.OnRefChanged("CellClasses", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._cellClassesRef = refName;
MarkPropDirty("CellClassesRef");
});
            }
        }

    }
    /// <summary>
    // Gets/Sets the styles of the column cells.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "CellStyles".
    /// </remarks>
    [Parameter]
    public object CellStyles
    {
        get
        {
            return this._cellStyles;
        }
        set
        {
            var _originalValue = _cellStyles;
            if (_originalValue != value || !this.IsPropDirty("CellStyles"))
            {
                MarkPropDirty("CellStyles");
                this._cellStyles = value;
                this.OnRefChanged("CellStyles", _originalValue, value, false, false, (refName, old, newValue) =>
{
this._cellStylesRef = refName;
MarkPropDirty("CellStylesRef");
});
            }
        }

    }
    /// <summary>
    // Gets/Sets the styles of the column cells.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "CellStyles".
    /// </remarks>
    [Parameter]
    public string CellStylesScript
    {
        get
        {
            return this._cellStylesScript;
        }
        set
        {
            var _originalValue = _cellStylesScript;
            // This shares the "CellStyles" dirty key and _cellStylesRef with CellStyles. It passes
            // true as the fourth argument, where CellStyles passes false.
            if (_originalValue != value || !this.IsPropDirty("CellStyles"))
            {
                MarkPropDirty("CellStyles");
                this.OnRefChanged("CellStyles", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._cellStylesRef = refName;
MarkPropDirty("CellStylesRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a reference to a function that takes in a value and returns the transformed value to be displayed in the cell of the grid column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Formatter".
    /// </remarks>
    [Parameter]
    public string FormatterScript
    {
        get
        {
            return this._formatterScript;
        }
        set
        {
            var _originalValue = _formatterScript;
            // The formatter exists here only in script form. It reaches the browser as
            // FormatterRef through SerializeCore and is absent from ToEventJson.
            if (_originalValue != value || !this.IsPropDirty("Formatter"))
            {
                MarkPropDirty("Formatter");
                this.OnRefChanged("Formatter", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._formatterRef = refName;
MarkPropDirty("FormatterRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a reference to the summary formatter of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "SummaryFormatter".
    /// </remarks>
    [Parameter]
    public string SummaryFormatterScript
    {
        get
        {
            return this._summaryFormatterScript;
        }
        set
        {
            var _originalValue = _summaryFormatterScript;
            // Like FormatterScript, this is sent only as SummaryFormatterRef and is left out of
            // ToEventJson.
            if (_originalValue != value || !this.IsPropDirty("SummaryFormatter"))
            {
                MarkPropDirty("SummaryFormatter");
                this.OnRefChanged("SummaryFormatter", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._summaryFormatterRef = refName;
MarkPropDirty("SummaryFormatterRef");
});
            }
        }

    }
    /// <summary>
    // Gets/Sets whether to ignore case when filtering.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "FilteringIgnoreCase".
    /// </remarks>
    [Parameter]
    public bool FilteringIgnoreCase
    {
        get
        {
            return this._filteringIgnoreCase;
        }
        set
        {
            if (_filteringIgnoreCase != value || !this.IsPropDirty("FilteringIgnoreCase"))
            {
                MarkPropDirty("FilteringIgnoreCase");
            }
            _filteringIgnoreCase = value;
        }

    }
    /// <summary>
    // Gets/Sets whether the ignore case when sorting.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "SortingIgnoreCase".
    /// </remarks>
    [Parameter]
    public bool SortingIgnoreCase
    {
        get
        {
            return this._sortingIgnoreCase;
        }
        set
        {
            if (_sortingIgnoreCase != value || !this.IsPropDirty("SortingIgnoreCase"))
            {
                MarkPropDirty("SortingIgnoreCase");
            }
            _sortingIgnoreCase = value;
        }

    }
    /// <summary>
    // Gets/Sets whether the column is included in quick filtering queries.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Searchable".
    /// </remarks>
    [Parameter]
    public bool Searchable
    {
        get
        {
            return this._searchable;
        }
        set
        {
            if (_searchable != value || !this.IsPropDirty("Searchable"))
            {
                MarkPropDirty("Searchable");
            }
            _searchable = value;
        }

    }
    /// <summary>Gets/Sets data type of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "DataType".
    /// </remarks>
    [Parameter]
    public GridColumnDataType DataType
    {
        get
        {
            return this._dataType;
        }
        set
        {
            if (_dataType != value || !this.IsPropDirty("DataType"))
            {
                MarkPropDirty("DataType");
            }
            _dataType = value;
        }

    }
    /// <summary>
    // Gets/sets gridRow to which this element should be placed last.
    // 
    // Note: If a grid with multiple row spans is passed to the MultiRowLayout, it will make sure no
    // implicit row will be created. In cases where this is not possible, such as changing the value of
    // these attributes at runtime, the MultiRowLayout will recalculate the element's position based on
    // its position relative to
    // the other elements of the MultiRowLayout. The columns and their spans will be determined internally.
    // In this case, the allowed range for rowStart and rowEnd depends on the settings of
    // multiRowLayoutRowSize and multiRowLayoutColumnSize. Setting this attribute to 0 (negative) value will
    // result in proper values being determined by the MultiRowLayout internally.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "RowEnd".
    /// </remarks>
    [Parameter]
    public double RowEnd
    {
        get
        {
            return this._rowEnd;
        }
        set
        {
            // Doubles compare by value. NaN never equals itself, so assigning NaN sets the flag
            // every time.
            if (_rowEnd != value || !this.IsPropDirty("RowEnd"))
            {
                MarkPropDirty("RowEnd");
            }
            _rowEnd = value;
        }

    }
    /// <summary>
    // Gets/sets gridColumn to which this element should be placed last.
    // 
    // Note: If a grid with multiple column spans is passed to the MultiRowLayout, it will make sure no
    // implicit column will be created. In cases where this is not possible, such as changing the value of
    // these attributes at runtime, the MultiRowLayout will recalculate the element's position based on
    // its
    // other elements of the MultiRowLayout. The columns and their spans will be determined internally.
    // In this case, the allowed range for colStart and colEnd depends on the settings of
    // multiRowLayoutRowSize and multiRowLayoutColumnSize. Setting this attribute to 0 (negative) value will
    // result in proper values being determined by the MultiRowLayout internally.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ColEnd".
    /// </remarks>
    [Parameter]
    public double ColEnd
    {
        get
        {
            return this._colEnd;
        }
        set
        {
            if (_colEnd != value || !this.IsPropDirty("ColEnd"))
            {
                MarkPropDirty("ColEnd");
            }
            _colEnd = value;
        }

    }
    /// <summary>
    // Gets/Sets gridRow to which this element should be placed first.
    // 
    // Note: If a grid with multiple row spans is passed to the MultiRowLayout, it will make sure no
    // implicit row will be created. In cases where this is not possible, such as changing the value of
    // these attributes at runtime, the MultiRowLayout will recalculate the element's position based on
    // its position relative to
    // the other elements of the MultiRowLayout. The columns and their spans will be determined internally.
    // In this case, the allowed range for rowStart and rowEnd depends on the settings of
    // multiRowLayoutRowSize and multiRowLayoutColumnSize. Setting this attribute to 0 (negative) value will
    // result in proper values being determined by the MultiRowLayout internally.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "RowStart".
    /// </remarks>
    [Parameter]
    public double RowStart
    {
        get
        {
            return this._rowStart;
        }
        set
        {
            if (_rowStart != value || !this.IsPropDirty("RowStart"))
            {
                MarkPropDirty("RowStart");
            }
            _rowStart = value;
        }

    }
    /// <summary>
    // Gets/Sets gridColumn to which this element should be placed first.
    // 
    // Note: If a grid with multiple column spans is passed to the MultiRowLayout, it will make sure no
    // implicit column will be created. In cases where this is not possible, such as changing the value of
    // these attributes at runtime, the MultiRowLayout will recalculate the element's position based on
    // its
    // other elements of the MultiRowLayout. The columns and their spans will be determined internally.
    // In this case, the allowed range for colStart and colEnd depends on the settings of
    // multiRowLayoutRowSize and multiRowLayoutColumnSize. Setting this attribute to 0 (negative) value will
    // result in proper values being determined by the MultiRowLayout internally.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ColStart".
    /// </remarks>
    [Parameter]
    public double ColStart
    {
        get
        {
            return this._colStart;
        }
        set
        {
            if (_colStart != value || !this.IsPropDirty("ColStart"))
            {
                MarkPropDirty("ColStart");
            }
            _colStart = value;
        }

    }
    /// <summary>Gets/Sets additional data to be passed to the templates via context</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "AdditionalTemplateContext".
    /// </remarks>
    [Parameter]
    public object AdditionalTemplateContext
    {
        get
        {
            return this._additionalTemplateContext;
        }
        set
        {
            if (_additionalTemplateContext != value || !this.IsPropDirty("AdditionalTemplateContext"))
            {
                MarkPropDirty("AdditionalTemplateContext");
            }
            _additionalTemplateContext = value;
        }

    }
    /// <summary>
    // Gets/Sets the minimum width of the column.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "MinWidth".
    /// </remarks>
    [Parameter]
    public string MinWidth
    {
        get
        {
            return this._minWidth;
        }
        set
        {
            if (_minWidth != value || !this.IsPropDirty("MinWidth"))
            {
                MarkPropDirty("MinWidth");
            }
            _minWidth = value;
        }

    }
    /// <summary>
    /// Every property read here uses a name with the "p:" prefix, whereas actions such as pin pass
    /// a bare name. The index comes back as a double through ReturnToDouble.
    /// </summary>
    public async System.Threading.Tasks.Task<double> GetIndexAsync()
    {
        var _invokeResult = await InvokeMethod("p:Index", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }

    /// <summary>
    /// This is the synchronous counterpart, with the same member name and conversion.
    /// </summary>
    public double GetIndex()
    {
        var _invokeResult = InvokeMethodSync("p:Index", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }
    /// <summary>Gets/Sets whether the column is pinned.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Pinned".
    /// </remarks>
    [Parameter]
    public bool Pinned
    {
        get
        {
            return this._pinned;
        }
        set
        {
            if (_pinned != value || !this.IsPropDirty("Pinned"))
            {
                MarkPropDirty("Pinned");
            }
            _pinned = value;
        }

    }
    /// <summary>
    // Returns an object with the summaries in the column (depends on data and summaryFns).
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Summaries".
    /// </remarks>
    [Parameter]
    public object Summaries
    {
        get
        {
            return this._summaries;
        }
        set
        {
            var _originalValue = _summaries;
            if (_originalValue != value || !this.IsPropDirty("Summaries"))
            {
                MarkPropDirty("Summaries");
                this._summaries = value;
                this.OnRefChanged("Summaries", _originalValue, value, false, false, (refName, old, newValue) =>
{
this._summariesRef = refName;
MarkPropDirty("SummariesRef");
});
            }
        }

    }
    /// <summary>
    // Returns an object with the summaries in the column (depends on data and summaryFns).
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Summaries".
    /// </remarks>
    [Parameter]
    public string SummariesScript
    {
        get
        {
            return this._summariesScript;
        }
        set
        {
            var _originalValue = _summariesScript;
            // This shares the "Summaries" dirty key and _summariesRef with Summaries, passing true
            // as the fourth argument where Summaries passes false.
            if (_originalValue != value || !this.IsPropDirty("Summaries"))
            {
                MarkPropDirty("Summaries");
                this.OnRefChanged("Summaries", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._summariesRef = refName;
MarkPropDirty("SummariesRef");
});
            }
        }

    }
    /// <summary>Gets/Sets the disabled summaries of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "DisabledSummaries".
    /// </remarks>
    [Parameter]
    public string[] DisabledSummaries
    {
        get
        {
            return this._disabledSummaries;
        }
        set
        {
            // The array comparison is by reference, so an array changed in place and assigned
            // again counts as unchanged once it is dirty.
            if (_disabledSummaries != value || !this.IsPropDirty("DisabledSummaries"))
            {
                MarkPropDirty("DisabledSummaries");
            }
            _disabledSummaries = value;
        }

    }
    /// <summary>Gets/Sets the filtering operands that work with field of a certain type</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Filters".
    /// </remarks>
    [Parameter]
    public IgbFilteringOperand Filters
    {
        get
        {
            return this._filters;
        }
        set
        {
            // Filters is marked dirty on every assignment, including the same instance or null,
            // because there is no equality check.
            this.MarkPropDirty("Filters");
            // The old child is detached before the new one is attached. Reassigning the same
            // instance therefore detaches it and then attaches it again.
            if (this._filters != null)
            {
                this.DetachChild(this._filters);
            }
            // Assigning null only detaches the previous child, leaving no child attached.
            if(value != null)
            {
                this.AttachChild(value);
            }
            _filters = value;
        }

    }
    /// <summary>
    // Gets/Sets a custom sorting strategy for the column.
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "SortStrategy".
    /// </remarks>
    [Parameter]
    public IgbSortingStrategy SortStrategy
    {
        get
        {
            return this._sortStrategy;
        }
        set
        {
            // This follows the same rule as Filters: always dirty, old child detached, new child
            // attached unless null.
            this.MarkPropDirty("SortStrategy");
            if (this._sortStrategy != null)
            {
                this.DetachChild(this._sortStrategy);
            }
            if(value != null)
            {
                this.AttachChild(value);
            }
            _sortStrategy = value;
        }

    }
    /// <summary>Gets/Sets a summary template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "SummaryTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbSummaryTemplateContext> SummaryTemplate
    {
        get
        {
            return this._summaryTemplate;
        }
        set
        {
            // A changed fragment, or the first assignment, gets a fresh Guid id. A replaced
            // fragment therefore never shares an id with the one before it, and setting the same
            // fragment again after it is dirty does nothing.
            if (this._summaryTemplate != value || !this.IsPropDirty("SummaryTemplate"))
            {
                MarkPropDirty("SummaryTemplate");
                this._summaryTemplate = value;
                // Guid.NewGuid produces a fresh id on every change.
                this._summaryTemplateTemplateId = Guid.NewGuid().ToString();
                // The fragment is registered under its id before the ref is announced, so the id
                // already maps to a fragment when the ref pointing at it is recorded.
                this.UpdateTemplate(this._summaryTemplateTemplateId, this._summaryTemplate, typeof(IgbSummaryTemplateContext));
                // The old value is always null and the new value is the literal "template:::"
                // followed by the id. With the default Guid format that is "template:::" plus 36
                // characters of hex digits and dashes.
                this.OnRefChanged("SummaryTemplate", null, "template:::" + this._summaryTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._summaryTemplateRef = refName;
MarkPropDirty("SummaryTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a summary template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "SummaryTemplate".
    /// </remarks>
    [Parameter]
    public string SummaryTemplateScript
    {
        get
        {
            return this._summaryTemplateScript;
        }
        set
        {
            var _originalValue = _summaryTemplateScript;
            // This shares the "SummaryTemplate" dirty key and _summaryTemplateRef with the
            // fragment form. Whichever setter runs passes its own value to OnRefChanged for the
            // same ref.
            if (_originalValue != value || !this.IsPropDirty("SummaryTemplate"))
            {
                MarkPropDirty("SummaryTemplate");
                this.OnRefChanged("SummaryTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._summaryTemplateRef = refName;
MarkPropDirty("SummaryTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a body template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "BodyTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbCellTemplateContext> BodyTemplate
    {
        get
        {
            return this._bodyTemplate;
        }
        set
        {
            if (this._bodyTemplate != value || !this.IsPropDirty("BodyTemplate"))
            {
                MarkPropDirty("BodyTemplate");
                this._bodyTemplate = value;
                this._bodyTemplateTemplateId = Guid.NewGuid().ToString();
                this.UpdateTemplate(this._bodyTemplateTemplateId, this._bodyTemplate, typeof(IgbCellTemplateContext));
                this.OnRefChanged("BodyTemplate", null, "template:::" + this._bodyTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._bodyTemplateRef = refName;
MarkPropDirty("BodyTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a body template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "BodyTemplate".
    /// </remarks>
    [Parameter]
    public string BodyTemplateScript
    {
        get
        {
            return this._bodyTemplateScript;
        }
        set
        {
            var _originalValue = _bodyTemplateScript;
            // This shares the "BodyTemplate" key and _bodyTemplateRef with the BodyTemplate
            // fragment setter.
            if (_originalValue != value || !this.IsPropDirty("BodyTemplate"))
            {
                MarkPropDirty("BodyTemplate");
                this.OnRefChanged("BodyTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._bodyTemplateRef = refName;
MarkPropDirty("BodyTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a header template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbColumnTemplateContext> HeaderTemplate
    {
        get
        {
            return this._headerTemplate;
        }
        set
        {
            if (this._headerTemplate != value || !this.IsPropDirty("HeaderTemplate"))
            {
                MarkPropDirty("HeaderTemplate");
                this._headerTemplate = value;
                this._headerTemplateTemplateId = Guid.NewGuid().ToString();
                this.UpdateTemplate(this._headerTemplateTemplateId, this._headerTemplate, typeof(IgbColumnTemplateContext));
                this.OnRefChanged("HeaderTemplate", null, "template:::" + this._headerTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._headerTemplateRef = refName;
MarkPropDirty("HeaderTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a header template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HeaderTemplate".
    /// </remarks>
    [Parameter]
    public string HeaderTemplateScript
    {
        get
        {
            return this._headerTemplateScript;
        }
        set
        {
            var _originalValue = _headerTemplateScript;
            // This shares the "HeaderTemplate" key and _headerTemplateRef with the HeaderTemplate
            // fragment setter.
            if (_originalValue != value || !this.IsPropDirty("HeaderTemplate"))
            {
                MarkPropDirty("HeaderTemplate");
                this.OnRefChanged("HeaderTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._headerTemplateRef = refName;
MarkPropDirty("HeaderTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom inline editor template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "InlineEditorTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbCellTemplateContext> InlineEditorTemplate
    {
        get
        {
            return this._inlineEditorTemplate;
        }
        set
        {
            if (this._inlineEditorTemplate != value || !this.IsPropDirty("InlineEditorTemplate"))
            {
                MarkPropDirty("InlineEditorTemplate");
                this._inlineEditorTemplate = value;
                this._inlineEditorTemplateTemplateId = Guid.NewGuid().ToString();
                this.UpdateTemplate(this._inlineEditorTemplateTemplateId, this._inlineEditorTemplate, typeof(IgbCellTemplateContext));
                this.OnRefChanged("InlineEditorTemplate", null, "template:::" + this._inlineEditorTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._inlineEditorTemplateRef = refName;
MarkPropDirty("InlineEditorTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom inline editor template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "InlineEditorTemplate".
    /// </remarks>
    [Parameter]
    public string InlineEditorTemplateScript
    {
        get
        {
            return this._inlineEditorTemplateScript;
        }
        set
        {
            var _originalValue = _inlineEditorTemplateScript;
            // This shares the "InlineEditorTemplate" key and _inlineEditorTemplateRef with the
            // fragment setter.
            if (_originalValue != value || !this.IsPropDirty("InlineEditorTemplate"))
            {
                MarkPropDirty("InlineEditorTemplate");
                this.OnRefChanged("InlineEditorTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._inlineEditorTemplateRef = refName;
MarkPropDirty("InlineEditorTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom error template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ErrorTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbCellTemplateContext> ErrorTemplate
    {
        get
        {
            return this._errorTemplate;
        }
        set
        {
            if (this._errorTemplate != value || !this.IsPropDirty("ErrorTemplate"))
            {
                MarkPropDirty("ErrorTemplate");
                this._errorTemplate = value;
                this._errorTemplateTemplateId = Guid.NewGuid().ToString();
                this.UpdateTemplate(this._errorTemplateTemplateId, this._errorTemplate, typeof(IgbCellTemplateContext));
                this.OnRefChanged("ErrorTemplate", null, "template:::" + this._errorTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._errorTemplateRef = refName;
MarkPropDirty("ErrorTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom error template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ErrorTemplate".
    /// </remarks>
    [Parameter]
    public string ErrorTemplateScript
    {
        get
        {
            return this._errorTemplateScript;
        }
        set
        {
            var _originalValue = _errorTemplateScript;
            // This shares the "ErrorTemplate" key and _errorTemplateRef with the fragment setter.
            if (_originalValue != value || !this.IsPropDirty("ErrorTemplate"))
            {
                MarkPropDirty("ErrorTemplate");
                this.OnRefChanged("ErrorTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._errorTemplateRef = refName;
MarkPropDirty("ErrorTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom filter cell template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "FilterCellTemplate".
    /// </remarks>
    [Parameter]
    public RenderFragment<IgbColumnTemplateContext> FilterCellTemplate
    {
        get
        {
            return this._filterCellTemplate;
        }
        set
        {
            if (this._filterCellTemplate != value || !this.IsPropDirty("FilterCellTemplate"))
            {
                MarkPropDirty("FilterCellTemplate");
                this._filterCellTemplate = value;
                this._filterCellTemplateTemplateId = Guid.NewGuid().ToString();
                this.UpdateTemplate(this._filterCellTemplateTemplateId, this._filterCellTemplate, typeof(IgbColumnTemplateContext));
                this.OnRefChanged("FilterCellTemplate", null, "template:::" + this._filterCellTemplateTemplateId, true, false, (refName, old, newValue) =>
{
this._filterCellTemplateRef = refName;
MarkPropDirty("FilterCellTemplateRef");
});
            }
        }

    }
    /// <summary>Gets/Sets a custom filter cell template.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "FilterCellTemplate".
    /// </remarks>
    [Parameter]
    public string FilterCellTemplateScript
    {
        get
        {
            return this._filterCellTemplateScript;
        }
        set
        {
            var _originalValue = _filterCellTemplateScript;
            // This shares the "FilterCellTemplate" key and _filterCellTemplateRef with the
            // fragment setter.
            if (_originalValue != value || !this.IsPropDirty("FilterCellTemplate"))
            {
                MarkPropDirty("FilterCellTemplate");
                this.OnRefChanged("FilterCellTemplate", _originalValue, value, true, false, (refName, old, newValue) =>
{
this._filterCellTemplateRef = refName;
MarkPropDirty("FilterCellTemplateRef");
});
            }
        }

    }
    
    /// <summary>
    /// This reads VisibleIndex from the browser column as a double, like GetIndexAsync.
    /// </summary>
    public async System.Threading.Tasks.Task<double> GetVisibleIndexAsync()
    {
        var _invokeResult = await InvokeMethod("p:VisibleIndex", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }

    public double GetVisibleIndex()
    {
        var _invokeResult = InvokeMethodSync("p:VisibleIndex", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }
    
    /// <summary>
    /// The result is converted with ReturnToBoolean.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> GetColumnLayoutChildAsync()
    {
        var _invokeResult = await InvokeMethod("p:ColumnLayoutChild", new object[] {
}, new string[] {
}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }

    public bool GetColumnLayoutChild()
    {
        var _invokeResult = InvokeMethodSync("p:ColumnLayoutChild", new object[] {
}, new string[] {
}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }
    
    public async System.Threading.Tasks.Task<IgbColumn[]> GetChildColumnsAsync()
    {
        var _invokeResult = await InvokeMethod("p:ChildColumns", new object[] {
}, new string[] {
}, null);
        // A null result is returned as null, not as an empty array, so callers must check for it.
        if(_invokeResult == null){
            return null;
        }
        var ___result = this.ReturnToObjectArray<IgbColumn>(_invokeResult);
        // ReturnToObjectArray may also yield null, which is passed through unchanged.
        if (___result == null) {
          return null;
        }
        return (IgbColumn[])___result;
    }

    public IgbColumn[] GetChildColumns()
    {
        var _invokeResult = InvokeMethodSync("p:ChildColumns", new object[] {
}, new string[] {
}, null);
        // Null handling here is the same as in GetChildColumnsAsync.
        if(_invokeResult == null){
            return null;
        }
        var ___result = this.ReturnToObjectArray<IgbColumn>(_invokeResult);
        if (___result == null) {
          return null;
        }
        return (IgbColumn[])___result;
    }
    
    public async System.Threading.Tasks.Task<double> GetLevelAsync()
    {
        var _invokeResult = await InvokeMethod("p:Level", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }

    public double GetLevel()
    {
        var _invokeResult = InvokeMethodSync("p:Level", new object[] {
}, new string[] {
}, null);
        return (double)this.ReturnToDouble(_invokeResult);
    }
    /// <summary>Gets/Sets the visibility of the column when the grid is in column layout and this column's parent group is collapsed.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "VisibleWhenCollapsed".
    /// </remarks>
    [Parameter]
    public bool VisibleWhenCollapsed
    {
        get
        {
            return this._visibleWhenCollapsed;
        }
        set
        {
            if (_visibleWhenCollapsed != value || !this.IsPropDirty("VisibleWhenCollapsed"))
            {
                MarkPropDirty("VisibleWhenCollapsed");
            }
            _visibleWhenCollapsed = value;
        }

    }
    /// <summary>Exposes pipe arguments of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "PipeArgs".
    /// </remarks>
    [Parameter]
    public IgbColumnPipeArgs PipeArgs
    {
        get
        {
            return this._pipeArgs;
        }
        set
        {
            // PipeArgs is always marked dirty; the previous child is detached before the new one,
            // if any, is attached.
            this.MarkPropDirty("PipeArgs");
            if (this._pipeArgs != null)
            {
                this.DetachChild(this._pipeArgs);
            }
            if(value != null)
            {
                this.AttachChild(value);
            }
            _pipeArgs = value;
        }

    }
    /// <summary>Exposes the editor options of the column.</summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "EditorOptions".
    /// </remarks>
    [Parameter]
    public IgbColumnEditorOptions EditorOptions
    {
        get
        {
            return this._editorOptions;
        }
        set
        {
            // EditorOptions is always marked dirty; the previous child is detached before the new
            // one, if any, is attached.
            this.MarkPropDirty("EditorOptions");
            if (this._editorOptions != null)
            {
                this.DetachChild(this._editorOptions);
            }
            if(value != null)
            {
                this.AttachChild(value);
            }
            _editorOptions = value;
        }

    }
    
    public async System.Threading.Tasks.Task<IgbFilteringExpressionsTree> GetFilteringExpressionsTreeAsync()
    {
        var _invokeResult = await InvokeMethod("p:FilteringExpressionsTree", new object[] {
}, new string[] {
}, null);
        // A null result from the browser means no tree, and null is returned.
        if(_invokeResult == null){
            return null;
        }
        var ___result = (IgbFilteringExpressionsTree)ConvertReturnValue(_invokeResult, null, false);
        if (___result == null) {
          return null;
        }
        return (IgbFilteringExpressionsTree)___result;
    }

    public IgbFilteringExpressionsTree GetFilteringExpressionsTree()
    {
        var _invokeResult = InvokeMethodSync("p:FilteringExpressionsTree", new object[] {
}, new string[] {
}, null);
        if(_invokeResult == null){
            return null;
        }
        var ___result = (IgbFilteringExpressionsTree)ConvertReturnValue(_invokeResult, null, false);
        if (___result == null) {
          return null;
        }
        return (IgbFilteringExpressionsTree)___result;
    }
    /// <summary>
    // Gets/Sets  the parent of this column. Should be a IgbColumnGroup or IgbColumn
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "Parent".
    /// </remarks>
    [Parameter]
    [WCWidgetMemberName("Parent")]
    public object ParentColumn
    {
        get
        {
            return this._parentColumn;
        }
        set
        {
            // The comparison is by reference. The attribute names the browser member "Parent",
            // while serialization uses the key "parentColumn".
            if (_parentColumn != value || !this.IsPropDirty("ParentColumn"))
            {
                MarkPropDirty("ParentColumn");
            }
            _parentColumn = value;
        }

    }
    public async System.Threading.Tasks.Task<IgbColumn> GetTopLevelParentAsync()
    {
        var _invokeResult = await InvokeMethod("p:TopLevelParent", new object[] {
}, new string[] {
}, null);
        // A null result is returned as null, so callers must handle a column that has no parent
        // above it.
        if(_invokeResult == null){
            return null;
        }
        var ___result = (IgbColumn)ConvertReturnValue(_invokeResult, null, false);
        if (___result == null) {
          return null;
        }
        return (IgbColumn)___result;
    }

    public IgbColumn GetTopLevelParent()
    {
        var _invokeResult = InvokeMethodSync("p:TopLevelParent", new object[] {
}, new string[] {
}, null);
        if(_invokeResult == null){
            return null;
        }
        var ___result = (IgbColumn)ConvertReturnValue(_invokeResult, null, false);
        if (___result == null) {
          return null;
        }
        return (IgbColumn)___result;
    }
    
    /// <summary>
    /// There are no local names to look up, so this returns whatever the base finds, or null.
    /// </summary>
    public override object FindByName(string name)
    {
        // local properties
        var f = base.FindByName(name);
        if (f != null) {
            return f;
        }
        return null;
    }
    
    public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
    {
        // The element goes through ObjectToParam and is tagged "Json".
        var _invokeResult = await InvokeMethod("setNativeElement", new object[] {
ObjectToParam(element)}, new string[] {
"Json"}, null);
    }

    public void SetNativeElement(object element)
    {
        var _invokeResult = InvokeMethodSync("setNativeElement", new object[] {
ObjectToParam(element)}, new string[] {
"Json"}, null);
    }
    
    /// <summary>
    /// When no index is given, -1 is sent unchanged as a Number; the boolean result comes from
    /// ReturnToBoolean.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> PinAsync(double index = -1)
    {
        var _invokeResult = await InvokeMethod("pin", new object[] {
index}, new string[] {
"Number"}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }

    public bool Pin(double index = -1)
    {
        var _invokeResult = InvokeMethodSync("pin", new object[] {
index}, new string[] {
"Number"}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }
    
    /// <summary>
    /// Same conventions as PinAsync: -1 by default, sent as a Number.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> UnpinAsync(double index = -1)
    {
        var _invokeResult = await InvokeMethod("unpin", new object[] {
index}, new string[] {
"Number"}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }

    public bool Unpin(double index = -1)
    {
        var _invokeResult = InvokeMethodSync("unpin", new object[] {
index}, new string[] {
"Number"}, null);
        return (bool)this.ReturnToBoolean(_invokeResult);
    }
    
    /// <summary>
    /// The index has no default here and is sent as a Number, and no result is read back.
    /// </summary>
    public async System.Threading.Tasks.Task MoveAsync(double index)
    {
        var _invokeResult = await InvokeMethod("move", new object[] {
index}, new string[] {
"Number"}, null);
    }

    public void Move(double index)
    {
        var _invokeResult = InvokeMethodSync("move", new object[] {
index}, new string[] {
"Number"}, null);
    }
    
    public async System.Threading.Tasks.Task AutosizeAsync(bool byHeaderOnly = false)
    {
        // The flag is turned into a string and tagged "bool", unlike the numeric arguments, which
        // are passed raw.
        var _invokeResult = await InvokeMethod("autosize", new object[] {
BooleanToString(byHeaderOnly)}, new string[] {
"bool"}, null);
    }

    public void Autosize(bool byHeaderOnly = false)
    {
        var _invokeResult = InvokeMethodSync("autosize", new object[] {
BooleanToString(byHeaderOnly)}, new string[] {
"bool"}, null);
    }
    /// <summary>"
    /// Event raised when the hidden state changes
    /// A reference to a function that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HiddenChange".
    /// </remarks>
    [Parameter]
    public string HiddenChangeScript
    {
        get
        {
            return this._hiddenChangeScript;
        }
        set
        {
            // The old value passed is always null. The resulting name is stored in
            // HiddenChangeRef, the same field the HiddenChange callback writes.
            this.OnRefChanged("HiddenChange", null, value, true, false, (refName, oldValue, newValue) =>
            {
                this._hiddenChangeRef = refName;
                MarkPropDirty("HiddenChangeRef");
            });
        }

    }
    /// <summary>"
    /// Event raised when the hidden state changes
    /// A callback that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "HiddenChange".
    /// </remarks>
    [Parameter]
    public EventCallback<IgbComponentBoolValueChangedEventArgs> HiddenChange
    {
        get
        {
            // A callback that was never set reads as EventCallback.Empty rather than a default
            // struct, so callers can compare against Empty.
            if (!this._hiddenChange.HasValue) {
                return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
            }
            return this._hiddenChange.Value;
        }
        set
        {
            // Assigning EventCallback.Empty is the only clear path. It drops the stored callback,
            // removes the handler and sets HiddenChangeRef to null.
            if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
            {
                // Blazor reassigns every parameter on each render of the parent. Comparing against
                // the cache skips registering the handler and the ref again when the callback has
                // not changed.
                if (!CompareEventCallbacks(value, _hiddenChange, ref eventCallbacksCache))
                {
                _hiddenChange = value;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "HiddenChange", value, (args) =>
                {
                    
                });
                    // The ref value is the literal "event:::HiddenChange", not a script name. That
                    // lets the callback form and HiddenChangeScript share the one HiddenChangeRef
                    // field.
                    OnRefChanged("HiddenChange", null, "event:::HiddenChange", true, false, (refName, oldValue, newValue) =>
                    {
                        this._hiddenChangeRef = refName;
                        MarkPropDirty("HiddenChangeRef");
                    });
                }
            } else {
                // Both the handler and the ref are cleared to null.
                _hiddenChange = null;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "HiddenChange", null, null);
                OnRefChanged("HiddenChange", null, null, true, false, (refName, oldValue, newValue) =>
                {
                    this._hiddenChangeRef = null;
                    MarkPropDirty("HiddenChangeRef");
                });
            }
        }

    }
    /// <summary>"
    /// Event raised when the expanded state changes
    /// A reference to a function that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ExpandedChange".
    /// </remarks>
    [Parameter]
    public string ExpandedChangeScript
    {
        get
        {
            return this._expandedChangeScript;
        }
        set
        {
            // The resulting name goes to ExpandedChangeRef, the field shared with the
            // ExpandedChange callback.
            this.OnRefChanged("ExpandedChange", null, value, true, false, (refName, oldValue, newValue) =>
            {
                this._expandedChangeRef = refName;
                MarkPropDirty("ExpandedChangeRef");
            });
        }

    }
    /// <summary>"
    /// Event raised when the expanded state changes
    /// A callback that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "ExpandedChange".
    /// </remarks>
    [Parameter]
    public EventCallback<IgbComponentBoolValueChangedEventArgs> ExpandedChange
    {
        get
        {
            if (!this._expandedChange.HasValue) {
                return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
            }
            return this._expandedChange.Value;
        }
        set
        {
            // Assigning Empty clears the callback, the handler and ExpandedChangeRef.
            if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
            {
                // The cache comparison skips registering again on every parent render when the
                // callback is unchanged.
                if (!CompareEventCallbacks(value, _expandedChange, ref eventCallbacksCache))
                {
                _expandedChange = value;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ExpandedChange", value, (args) =>
                {
                    
                });
                    OnRefChanged("ExpandedChange", null, "event:::ExpandedChange", true, false, (refName, oldValue, newValue) =>
                    {
                        this._expandedChangeRef = refName;
                        MarkPropDirty("ExpandedChangeRef");
                    });
                }
            } else {
                _expandedChange = null;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ExpandedChange", null, null);
                OnRefChanged("ExpandedChange", null, null, true, false, (refName, oldValue, newValue) =>
                {
                    this._expandedChangeRef = null;
                    MarkPropDirty("ExpandedChangeRef");
                });
            }
        }

    }
    /// <summary>"
    /// Event raised when the width changes
    /// A reference to a function that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "WidthChange".
    /// </remarks>
    [Parameter]
    public string WidthChangeScript
    {
        get
        {
            return this._widthChangeScript;
        }
        set
        {
            // The resulting name goes to WidthChangeRef, the field shared with the WidthChange
            // callback.
            this.OnRefChanged("WidthChange", null, value, true, false, (refName, oldValue, newValue) =>
            {
                this._widthChangeRef = refName;
                MarkPropDirty("WidthChangeRef");
            });
        }

    }
    /// <summary>"
    /// Event raised when the width changes
    /// A callback that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "WidthChange".
    /// </remarks>
    [Parameter]
    public EventCallback<IgbComponentValueChangedEventArgs> WidthChange
    {
        get
        {
            if (!this._widthChange.HasValue) {
                return EventCallback<IgbComponentValueChangedEventArgs>.Empty;
            }
            return this._widthChange.Value;
        }
        set
        {
            // Assigning Empty clears the callback, the handler and WidthChangeRef.
            if (!value.Equals(EventCallback<IgbComponentValueChangedEventArgs>.Empty))
            {
                // The cache comparison skips registering again when the callback is unchanged.
                if (!CompareEventCallbacks(value, _widthChange, ref eventCallbacksCache))
                {
                _widthChange = value;
                this.SetHandler<IgbComponentValueChangedEventArgs>(this.Name, "WidthChange", value, (args) =>
                {
                    
                });
                    OnRefChanged("WidthChange", null, "event:::WidthChange", true, false, (refName, oldValue, newValue) =>
                    {
                        this._widthChangeRef = refName;
                        MarkPropDirty("WidthChangeRef");
                    });
                }
            } else {
                _widthChange = null;
                this.SetHandler<IgbComponentValueChangedEventArgs>(this.Name, "WidthChange", null, null);
                OnRefChanged("WidthChange", null, null, true, false, (refName, oldValue, newValue) =>
                {
                    this._widthChangeRef = null;
                    MarkPropDirty("WidthChangeRef");
                });
            }
        }

    }
    /// <summary>"
    /// Event raised when the pinned state changes
    /// A reference to a function that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "PinnedChange".
    /// </remarks>
    [Parameter]
    public string PinnedChangeScript
    {
        get
        {
            return this._pinnedChangeScript;
        }
        set
        {
            // The resulting name goes to PinnedChangeRef, the field shared with the PinnedChange
            // callback.
            this.OnRefChanged("PinnedChange", null, value, true, false, (refName, oldValue, newValue) =>
            {
                this._pinnedChangeRef = refName;
                MarkPropDirty("PinnedChangeRef");
            });
        }

    }
    /// <summary>"
    /// Event raised when the pinned state changes
    /// A callback that will be called when the event happens
    /// </summary>
    /// <remarks>
    /// The default target property in MVC, WC and React is: "PinnedChange".
    /// </remarks>
    [Parameter]
    public EventCallback<IgbComponentBoolValueChangedEventArgs> PinnedChange
    {
        get
        {
            if (!this._pinnedChange.HasValue) {
                return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
            }
            return this._pinnedChange.Value;
        }
        set
        {
            // Assigning Empty clears the callback, the handler and PinnedChangeRef.
            if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
            {
                // The cache comparison skips registering again when the callback is unchanged.
                if (!CompareEventCallbacks(value, _pinnedChange, ref eventCallbacksCache))
                {
                _pinnedChange = value;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "PinnedChange", value, (args) =>
                {
                    
                });
                    OnRefChanged("PinnedChange", null, "event:::PinnedChange", true, false, (refName, oldValue, newValue) =>
                    {
                        this._pinnedChangeRef = refName;
                        MarkPropDirty("PinnedChangeRef");
                    });
                }
            } else {
                _pinnedChange = null;
                this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "PinnedChange", null, null);
                OnRefChanged("PinnedChange", null, null, true, false, (refName, oldValue, newValue) =>
                {
                    this._pinnedChangeRef = null;
                    MarkPropDirty("PinnedChangeRef");
                });
            }
        }

    }
    #region serialization

    /// <summary>
    /// The serialization context.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
    {
        // Base properties are written first, then only dirty ones from this class. Ref-backed
        // members such as cell classes, formatters, summaries, templates and events are sent as
        // their Ref strings, never as the raw value.
        base.SerializeCore(ser);
        if (IsPropDirty("Field")) {
            ser.AddStringProp("field", _field);
        }
        if (IsPropDirty("Header")) {
            ser.AddStringProp("header", _header);
        }
        if (IsPropDirty("Title")) {
            ser.AddStringProp("title", _title);
        }
        if (IsPropDirty("Sortable")) {
            ser.AddBooleanProp("sortable", _sortable);
        }
        if (IsPropDirty("Selectable")) {
            ser.AddBooleanProp("selectable", _selectable);
        }
        if (IsPropDirty("Groupable")) {
            ser.AddBooleanProp("groupable", _groupable);
        }
        if (IsPropDirty("Editable")) {
            ser.AddBooleanProp("editable", _editable);
        }
        if (IsPropDirty("Filterable")) {
            ser.AddBooleanProp("filterable", _filterable);
        }
        if (IsPropDirty("Resizable")) {
            ser.AddBooleanProp("resizable", _resizable);
        }
        if (IsPropDirty("AutosizeHeader")) {
            ser.AddBooleanProp("autosizeHeader", _autosizeHeader);
        }
        if (IsPropDirty("HasSummary")) {
            ser.AddBooleanProp("hasSummary", _hasSummary);
        }
        if (IsPropDirty("Hidden")) {
            ser.AddBooleanProp("hidden", _hidden);
        }
        if (IsPropDirty("Selected")) {
            ser.AddBooleanProp("selected", _selected);
        }
        if (IsPropDirty("DisableHiding")) {
            ser.AddBooleanProp("disableHiding", _disableHiding);
        }
        if (IsPropDirty("DisablePinning")) {
            ser.AddBooleanProp("disablePinning", _disablePinning);
        }
        if (IsPropDirty("Width")) {
            ser.AddStringProp("width", _width);
        }
        if (IsPropDirty("MaxWidth")) {
            ser.AddStringProp("maxWidth", _maxWidth);
        }
        if (IsPropDirty("HeaderClasses")) {
            ser.AddStringProp("headerClasses", _headerClasses);
        }
        if (IsPropDirty("HeaderStyles")) {
            // Object-typed styles go through AddPrimitiveProp rather than AddStringProp.
            ser.AddPrimitiveProp("headerStyles", _headerStyles);
        }
        if (IsPropDirty("HeaderGroupClasses")) {
            ser.AddStringProp("headerGroupClasses", _headerGroupClasses);
        }
        if (IsPropDirty("HeaderGroupStyles")) {
            ser.AddPrimitiveProp("headerGroupStyles", _headerGroupStyles);
        }
        if (IsPropDirty("CellClassesRef")) {
            ser.AddStringProp("cellClassesRef", _cellClassesRef);
        }
        if (IsPropDirty("CellStylesRef")) {
            ser.AddStringProp("cellStylesRef", _cellStylesRef);
        }
        if (IsPropDirty("FormatterRef")) {
            ser.AddStringProp("formatterRef", _formatterRef);
        }
        if (IsPropDirty("SummaryFormatterRef")) {
            ser.AddStringProp("summaryFormatterRef", _summaryFormatterRef);
        }
        if (IsPropDirty("FilteringIgnoreCase")) {
            ser.AddBooleanProp("filteringIgnoreCase", _filteringIgnoreCase);
        }
        if (IsPropDirty("SortingIgnoreCase")) {
            ser.AddBooleanProp("sortingIgnoreCase", _sortingIgnoreCase);
        }
        if (IsPropDirty("Searchable")) {
            ser.AddBooleanProp("searchable", _searchable);
        }
        if (IsPropDirty("DataType")) {
            ser.AddEnumProp("dataType", _dataType);
        }
        if (IsPropDirty("RowEnd")) {
            ser.AddNumberProp("rowEnd", _rowEnd);
        }
        if (IsPropDirty("ColEnd")) {
            ser.AddNumberProp("colEnd", _colEnd);
        }
        if (IsPropDirty("RowStart")) {
            ser.AddNumberProp("rowStart", _rowStart);
        }
        if (IsPropDirty("ColStart")) {
            ser.AddNumberProp("colStart", _colStart);
        }
        if (IsPropDirty("AdditionalTemplateContext")) {
            ser.AddPrimitiveProp("additionalTemplateContext", _additionalTemplateContext);
        }
        if (IsPropDirty("MinWidth")) {
            ser.AddStringProp("minWidth", _minWidth);
        }
        if (IsPropDirty("Pinned")) {
            ser.AddBooleanProp("pinned", _pinned);
        }
        if (IsPropDirty("SummariesRef")) {
            ser.AddStringProp("summariesRef", _summariesRef);
        }
        if (IsPropDirty("DisabledSummaries")) {
            ser.AddArrayProp("disabledSummaries", _disabledSummaries);
        }
        if (IsPropDirty("Filters")) {
            // Child objects are written with AddSerializableProp, keyed on the flag their setter
            // sets on every assignment.
            ser.AddSerializableProp("filters", _filters);
        }
        if (IsPropDirty("SortStrategy")) {
            ser.AddSerializableProp("sortStrategy", _sortStrategy);
        }
        if (IsPropDirty("SummaryTemplateRef")) {
            ser.AddStringProp("summaryTemplateRef", _summaryTemplateRef);
        }
        if (IsPropDirty("BodyTemplateRef")) {
            ser.AddStringProp("bodyTemplateRef", _bodyTemplateRef);
        }
        if (IsPropDirty("HeaderTemplateRef")) {
            ser.AddStringProp("headerTemplateRef", _headerTemplateRef);
        }
        if (IsPropDirty("InlineEditorTemplateRef")) {
            ser.AddStringProp("inlineEditorTemplateRef", _inlineEditorTemplateRef);
        }
        if (IsPropDirty("ErrorTemplateRef")) {
            ser.AddStringProp("errorTemplateRef", _errorTemplateRef);
        }
        if (IsPropDirty("FilterCellTemplateRef")) {
            ser.AddStringProp("filterCellTemplateRef", _filterCellTemplateRef);
        }
        if (IsPropDirty("VisibleWhenCollapsed")) {
            ser.AddBooleanProp("visibleWhenCollapsed", _visibleWhenCollapsed);
        }
        if (IsPropDirty("PipeArgs")) {
            ser.AddSerializableProp("pipeArgs", _pipeArgs);
        }
        if (IsPropDirty("EditorOptions")) {
            ser.AddSerializableProp("editorOptions", _editorOptions);
        }
        // ParentColumn is written as a primitive, matching the ReturnToPrimitive used when it is
        // read back.
        if (IsPropDirty("ParentColumn")) {
            ser.AddPrimitiveProp("parentColumn", _parentColumn);
        }
        if (IsPropDirty("HiddenChangeRef")) {
            ser.AddStringProp("hiddenChangeRef", _hiddenChangeRef);
        }
        if (IsPropDirty("ExpandedChangeRef")) {
            ser.AddStringProp("expandedChangeRef", _expandedChangeRef);
        }
        if (IsPropDirty("WidthChangeRef")) {
            ser.AddStringProp("widthChangeRef", _widthChangeRef);
        }
        if (IsPropDirty("PinnedChangeRef")) {
            ser.AddStringProp("pinnedChangeRef", _pinnedChangeRef);
        }
    }
    #endregion

    /// <summary>
    /// Builds JSON from the properties in the given categories
    /// </summary>
    /// <param name="control">The owning chart - passed to avoid cyclic references if the reference is stored locally.</param>
    /// <returns>The event args dictionary that will be populated with values.</returns>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        // Templates and event refs are not written here; only plain values, the cell and summary
        // objects, and child objects through ObjectToParam are.
        base.ToEventJson(control, args);
        // serialize non template properties and refs
        if (IsPropDirty("Field")) {
            args["field"] = _field;
        }
        if (IsPropDirty("Header")) {
            args["header"] = _header;
        }
        if (IsPropDirty("Title")) {
            args["title"] = _title;
        }
        if (IsPropDirty("Sortable")) {
            // bool.ToString() gives "True" or "False", so lowering yields "true" or "false".
            args["sortable"] = _sortable.ToString().ToLower();
        }
        if (IsPropDirty("Selectable")) {
            args["selectable"] = _selectable.ToString().ToLower();
        }
        if (IsPropDirty("Groupable")) {
            args["groupable"] = _groupable.ToString().ToLower();
        }
        if (IsPropDirty("Editable")) {
            args["editable"] = _editable.ToString().ToLower();
        }
        if (IsPropDirty("Filterable")) {
            args["filterable"] = _filterable.ToString().ToLower();
        }
        if (IsPropDirty("Resizable")) {
            args["resizable"] = _resizable.ToString().ToLower();
        }
        if (IsPropDirty("AutosizeHeader")) {
            args["autosizeHeader"] = _autosizeHeader.ToString().ToLower();
        }
        if (IsPropDirty("HasSummary")) {
            args["hasSummary"] = _hasSummary.ToString().ToLower();
        }
        if (IsPropDirty("Hidden")) {
            args["hidden"] = _hidden.ToString().ToLower();
        }
        if (IsPropDirty("Selected")) {
            args["selected"] = _selected.ToString().ToLower();
        }
        if (IsPropDirty("DisableHiding")) {
            args["disableHiding"] = _disableHiding.ToString().ToLower();
        }
        if (IsPropDirty("DisablePinning")) {
            args["disablePinning"] = _disablePinning.ToString().ToLower();
        }
        if (IsPropDirty("Width")) {
            args["width"] = _width;
        }
        if (IsPropDirty("MaxWidth")) {
            args["maxWidth"] = _maxWidth;
        }
        if (IsPropDirty("HeaderClasses")) {
            args["headerClasses"] = _headerClasses;
        }
        if (IsPropDirty("HeaderStyles")) {
            args["headerStyles"] = ObjectToParam(_headerStyles);
        }
        if (IsPropDirty("HeaderGroupClasses")) {
            args["headerGroupClasses"] = _headerGroupClasses;
        }
        if (IsPropDirty("HeaderGroupStyles")) {
            args["headerGroupStyles"] = ObjectToParam(_headerGroupStyles);
        }
        // Unlike SerializeCore, this sends the raw cellClasses value, keyed on the "CellClasses"
        // flag that both CellClasses and CellClassesScript set.
        if (IsPropDirty("CellClasses")) {
            args["cellClasses"] = ObjectToParam(_cellClasses);
        }
        if (IsPropDirty("CellStyles")) {
            args["cellStyles"] = ObjectToParam(_cellStyles);
        }
        if (IsPropDirty("FilteringIgnoreCase")) {
            args["filteringIgnoreCase"] = _filteringIgnoreCase.ToString().ToLower();
        }
        if (IsPropDirty("SortingIgnoreCase")) {
            args["sortingIgnoreCase"] = _sortingIgnoreCase.ToString().ToLower();
        }
        if (IsPropDirty("Searchable")) {
            args["searchable"] = _searchable.ToString().ToLower();
        }
        if (IsPropDirty("DataType")) {
            args["dataType"] = this.EnumToString<GridColumnDataType>(_dataType);
        }
        if (IsPropDirty("RowEnd")) {
            // Numbers are sent as strings produced by ToString(); for example, 3 becomes "3".
            args["rowEnd"] = _rowEnd.ToString();
        }
        if (IsPropDirty("ColEnd")) {
            args["colEnd"] = _colEnd.ToString();
        }
        if (IsPropDirty("RowStart")) {
            args["rowStart"] = _rowStart.ToString();
        }
        if (IsPropDirty("ColStart")) {
            args["colStart"] = _colStart.ToString();
        }
        if (IsPropDirty("AdditionalTemplateContext")) {
            args["additionalTemplateContext"] = ObjectToParam(_additionalTemplateContext);
        }
        if (IsPropDirty("MinWidth")) {
            args["minWidth"] = _minWidth;
        }
        if (IsPropDirty("Pinned")) {
            args["pinned"] = _pinned.ToString().ToLower();
        }
        // Summaries is sent here as the raw object, whereas SerializeCore sends only SummariesRef.
        if (IsPropDirty("Summaries")) {
            args["summaries"] = ObjectToParam(_summaries);
        }
        if (IsPropDirty("DisabledSummaries")) {
            // The array is flattened with StringArrayToString, whereas SerializeCore passes it to
            // AddArrayProp.
            args["disabledSummaries"] = StringArrayToString(_disabledSummaries);
        }
        if (IsPropDirty("Filters")) {
            args["filters"] = ObjectToParam(_filters);
        }
        if (IsPropDirty("SortStrategy")) {
            args["sortStrategy"] = ObjectToParam(_sortStrategy);
        }
        if (IsPropDirty("VisibleWhenCollapsed")) {
            args["visibleWhenCollapsed"] = _visibleWhenCollapsed.ToString().ToLower();
        }
        if (IsPropDirty("PipeArgs")) {
            args["pipeArgs"] = ObjectToParam(_pipeArgs);
        }
        if (IsPropDirty("EditorOptions")) {
            args["editorOptions"] = ObjectToParam(_editorOptions);
        }
        if (IsPropDirty("ParentColumn")) {
            args["parentColumn"] = ObjectToParam(_parentColumn);
        }
        // Name is keyed on the "Name" flag and read from the base _name field.
        if (IsPropDirty("Name")) {
            args["name"] = _name;
        }
    }
    /// <summary>
    /// Merges the settings available int the event json dictionary into the component
    /// </summary>
    /// <param name="control">The owning control - passed to avoid cyclic references if the reference is stored locally.</param>
    /// <returns>The event args dictionary that may contain values.</returns>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // SuppressParentNotify stays true for the whole merge, so the many setter calls below do
        // not each notify the parent. It is reset only at the end of the method. Because every
        // value goes through its public setter, each key received marks that property dirty if it
        // was not dirty already, and the merged values are sent again on the next serialization.
        SuppressParentNotify = true;
        if (args.ContainsKey("field")) {
            Field = ReturnToString(args["field"]);
        }
        if (args.ContainsKey("header")) {
            Header = ReturnToString(args["header"]);
        }
        if (args.ContainsKey("title")) {
            Title = ReturnToString(args["title"]);
        }
        if (args.ContainsKey("sortable")) {
            Sortable = ReturnToBoolean(args["sortable"]);
        }
        if (args.ContainsKey("selectable")) {
            Selectable = ReturnToBoolean(args["selectable"]);
        }
        if (args.ContainsKey("groupable")) {
            Groupable = ReturnToBoolean(args["groupable"]);
        }
        if (args.ContainsKey("editable")) {
            Editable = ReturnToBoolean(args["editable"]);
        }
        if (args.ContainsKey("filterable")) {
            Filterable = ReturnToBoolean(args["filterable"]);
        }
        if (args.ContainsKey("resizable")) {
            Resizable = ReturnToBoolean(args["resizable"]);
        }
        if (args.ContainsKey("autosizeHeader")) {
            AutosizeHeader = ReturnToBoolean(args["autosizeHeader"]);
        }
        if (args.ContainsKey("hasSummary")) {
            HasSummary = ReturnToBoolean(args["hasSummary"]);
        }
        if (args.ContainsKey("hidden")) {
            Hidden = ReturnToBoolean(args["hidden"]);
        }
        if (args.ContainsKey("selected")) {
            Selected = ReturnToBoolean(args["selected"]);
        }
        if (args.ContainsKey("disableHiding")) {
            DisableHiding = ReturnToBoolean(args["disableHiding"]);
        }
        if (args.ContainsKey("disablePinning")) {
            DisablePinning = ReturnToBoolean(args["disablePinning"]);
        }
        if (args.ContainsKey("width")) {
            Width = ReturnToString(args["width"]);
        }
        if (args.ContainsKey("maxWidth")) {
            MaxWidth = ReturnToString(args["maxWidth"]);
        }
        if (args.ContainsKey("headerClasses")) {
            HeaderClasses = ReturnToString(args["headerClasses"]);
        }
        if (args.ContainsKey("headerStyles")) {
            HeaderStyles = ReturnToPrimitive(args["headerStyles"]);
        }
        if (args.ContainsKey("headerGroupClasses")) {
            HeaderGroupClasses = ReturnToString(args["headerGroupClasses"]);
        }
        if (args.ContainsKey("headerGroupStyles")) {
            HeaderGroupStyles = ReturnToPrimitive(args["headerGroupStyles"]);
        }
        if (args.ContainsKey("cellClasses")) {
            // Assigning through CellClasses also runs OnRefChanged, just as a direct assignment
            // would.
            CellClasses = ConvertReturnValue(args["cellClasses"], null, false);
        }
        if (args.ContainsKey("cellStyles")) {
            CellStyles = ConvertReturnValue(args["cellStyles"], null, false);
        }
        if (args.ContainsKey("filteringIgnoreCase")) {
            FilteringIgnoreCase = ReturnToBoolean(args["filteringIgnoreCase"]);
        }
        if (args.ContainsKey("sortingIgnoreCase")) {
            SortingIgnoreCase = ReturnToBoolean(args["sortingIgnoreCase"]);
        }
        if (args.ContainsKey("searchable")) {
            Searchable = ReturnToBoolean(args["searchable"]);
        }
        if (args.ContainsKey("dataType")) {
            // The incoming string is mapped back to the enum through StringToEnum, the reverse of
            // the EnumToString used in ToEventJson.
            DataType = this.StringToEnum<GridColumnDataType>(args["dataType"]);
        }
        if (args.ContainsKey("rowEnd")) {
            RowEnd = ReturnToDouble(args["rowEnd"]);
        }
        if (args.ContainsKey("colEnd")) {
            ColEnd = ReturnToDouble(args["colEnd"]);
        }
        if (args.ContainsKey("rowStart")) {
            RowStart = ReturnToDouble(args["rowStart"]);
        }
        if (args.ContainsKey("colStart")) {
            ColStart = ReturnToDouble(args["colStart"]);
        }
        if (args.ContainsKey("additionalTemplateContext")) {
            AdditionalTemplateContext = ReturnToPrimitive(args["additionalTemplateContext"]);
        }
        if (args.ContainsKey("minWidth")) {
            MinWidth = ReturnToString(args["minWidth"]);
        }
        if (args.ContainsKey("pinned")) {
            Pinned = ReturnToBoolean(args["pinned"]);
        }
        if (args.ContainsKey("summaries")) {
            Summaries = ConvertReturnValue(args["summaries"], null, false);
        }
        if (args.ContainsKey("disabledSummaries")) {
            DisabledSummaries = ReturnToStringArray(args["disabledSummaries"]);
        }
        if (args.ContainsKey("filters")) {
            // The conversion is typed by the name "FilteringOperand", and the setter detaches any
            // filters child already attached.
            Filters = (IgbFilteringOperand)ConvertReturnValue(args["filters"], "FilteringOperand", true);
        }
        if (args.ContainsKey("sortStrategy")) {
            SortStrategy = (IgbSortingStrategy)ConvertReturnValue(args["sortStrategy"], "SortingStrategy", true);
        }
        if (args.ContainsKey("visibleWhenCollapsed")) {
            VisibleWhenCollapsed = ReturnToBoolean(args["visibleWhenCollapsed"]);
        }
        if (args.ContainsKey("pipeArgs")) {
            PipeArgs = (IgbColumnPipeArgs)ConvertReturnValue(args["pipeArgs"], "ColumnPipeArgs", true);
        }
        if (args.ContainsKey("editorOptions")) {
            EditorOptions = (IgbColumnEditorOptions)ConvertReturnValue(args["editorOptions"], "ColumnEditorOptions", true);
        }
        if (args.ContainsKey("parentColumn")) {
            ParentColumn = ReturnToPrimitive(args["parentColumn"]);
        }
        if (args.ContainsKey("name")) {
            Name = ReturnToString(args["name"]);
        }
        // Event scripts are read back under the "...Script" keys, which ToEventJson never writes.
        if (args.ContainsKey("hiddenChangeScript")) {
            HiddenChangeScript = ReturnToString(args["hiddenChangeScript"]);
        }
        if (args.ContainsKey("expandedChangeScript")) {
            ExpandedChangeScript = ReturnToString(args["expandedChangeScript"]);
        }
        if (args.ContainsKey("widthChangeScript")) {
            WidthChangeScript = ReturnToString(args["widthChangeScript"]);
        }
        if (args.ContainsKey("pinnedChangeScript")) {
            PinnedChangeScript = ReturnToString(args["pinnedChangeScript"]);
        }
        // This clears the flag set at the start, so later assignments notify the parent again.
        SuppressParentNotify = false;
    }
    private static bool _marshalByValue = true;
}
}
