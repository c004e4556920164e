using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// This is a child-object property and is marked dirty on every assignment, even for the
        /// same instance. The old value must be detached before the field is overwritten, because
        /// DetachChild reads _resourceStrings. Assigning the same instance detaches it and attaches
        /// it again, and assigning null only detaches.
        /// </summary>
        [Parameter]
        public IgbGridResourceStrings ResourceStrings
        {
			get => _resourceStrings;
			set
			{
				MarkPropDirty("ResourceStrings");
				if (_resourceStrings is not null)
				{
					DetachChild(_resourceStrings);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_resourceStrings = value;
			}
        }
        /// <summary>
        /// After any assignment the property reports dirty. The call is skipped only when the value
        /// is unchanged and the property is already dirty, so re-setting the same value on a clean
        /// property still marks it. The field itself is stored on every assignment.
        /// </summary>
        [Parameter]
        public FilteringLogic FilteringLogic
        {
			get => _filteringLogic;
			set
			{
				if (_filteringLogic != value || !IsPropDirty("FilteringLogic"))
				{
					MarkPropDirty("FilteringLogic");
				}
				_filteringLogic = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings and is marked dirty on
        /// every assignment.
        /// </summary>
        [Parameter]
        public IgbFilteringExpressionsTree FilteringExpressionsTree
        {
			get => _filteringExpressionsTree;
			set
			{
				MarkPropDirty("FilteringExpressionsTree");
				if (_filteringExpressionsTree is not null)
				{
					DetachChild(_filteringExpressionsTree);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_filteringExpressionsTree = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings. It is separate from
        /// FilteringExpressionsTree, so each has its own child and dirty key.
        /// </summary>
        [Parameter]
        public IgbFilteringExpressionsTree AdvancedFilteringExpressionsTree
        {
			get => _advancedFilteringExpressionsTree;
			set
			{
				MarkPropDirty("AdvancedFilteringExpressionsTree");
				if (_advancedFilteringExpressionsTree is not null)
				{
					DetachChild(_advancedFilteringExpressionsTree);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_advancedFilteringExpressionsTree = value;
			}
        }
        [Parameter]
        public string Locale
        {
			get => _locale;
			set
			{
				// Locale is compared by string value, like Height.
				if (_locale != value || !IsPropDirty("Locale"))
				{
					MarkPropDirty("Locale");
				}
				_locale = value;
			}
        }
        [Parameter]
        public GridPagingMode PagingMode
        {
			get => _pagingMode;
			set
			{
				if (_pagingMode != value || !IsPropDirty("PagingMode"))
				{
					MarkPropDirty("PagingMode");
				}
				_pagingMode = value;
			}
        }
        [Parameter]
        public bool HideRowSelectors
        {
			get => _hideRowSelectors;
			set
			{
				if (_hideRowSelectors != value || !IsPropDirty("HideRowSelectors"))
				{
					MarkPropDirty("HideRowSelectors");
				}
				_hideRowSelectors = value;
			}
        }
        [Parameter]
        public bool RowDraggable
        {
			get => _rowDraggable;
			set
			{
				if (_rowDraggable != value || !IsPropDirty("RowDraggable"))
				{
					MarkPropDirty("RowDraggable");
				}
				_rowDraggable = value;
			}
        }
        [Parameter]
        public GridValidationTrigger ValidationTrigger
        {
			get => _validationTrigger;
			set
			{
				if (_validationTrigger != value || !IsPropDirty("ValidationTrigger"))
				{
					MarkPropDirty("ValidationTrigger");
				}
				_validationTrigger = value;
			}
        }
        [Parameter]
        public bool RowEditable
        {
			get => _rowEditable;
			set
			{
				if (_rowEditable != value || !IsPropDirty("RowEditable"))
				{
					MarkPropDirty("RowEditable");
				}
				_rowEditable = value;
			}
        }
        [Parameter]
        public string Height
        {
			get => _height;
			set
			{
				// String comparison is by value, so the same text in a different string instance
				// counts as unchanged.
				if (_height != value || !IsPropDirty("Height"))
				{
					MarkPropDirty("Height");
				}
				_height = value;
			}
        }
        [Parameter]
        public string Width
        {
			get => _width;
			set
			{
				if (_width != value || !IsPropDirty("Width"))
				{
					MarkPropDirty("Width");
				}
				_width = value;
			}
        }
        [Parameter]
        public double RowHeight
        {
			// RowHeight is a double compared with !=. NaN is never equal to itself, so assigning
			// NaN always takes the marking branch.
			get => _rowHeight;
			set
			{
				if (_rowHeight != value || !IsPropDirty("RowHeight"))
				{
					MarkPropDirty("RowHeight");
				}
				_rowHeight = value;
			}
        }
        [Parameter]
        public string ColumnWidth
        {
			get => _columnWidth;
			set
			{
				if (_columnWidth != value || !IsPropDirty("ColumnWidth"))
				{
					MarkPropDirty("ColumnWidth");
				}
				_columnWidth = value;
			}
        }
        [Parameter]
        public string EmptyGridMessage
        {
			get => _emptyGridMessage;
			set
			{
				if (_emptyGridMessage != value || !IsPropDirty("EmptyGridMessage"))
				{
					MarkPropDirty("EmptyGridMessage");
				}
				_emptyGridMessage = value;
			}
        }
        [Parameter]
        public bool IsLoading
        {
			get => _isLoading;
			set
			{
				if (_isLoading != value || !IsPropDirty("IsLoading"))
				{
					MarkPropDirty("IsLoading");
				}
				_isLoading = value;
			}
        }
        [Parameter]
        [Obsolete("Column re-creation now relies on `AutoGenerate` instead.")]
        public bool ShouldGenerate
        {
			get => _shouldGenerate;
			set
			{
				if (_shouldGenerate != value || !IsPropDirty("ShouldGenerate"))
				{
					MarkPropDirty("ShouldGenerate");
				}
				_shouldGenerate = value;
			}
        }
        [Parameter]
        public string EmptyFilteredGridMessage
        {
			get => _emptyFilteredGridMessage;
			set
			{
				if (_emptyFilteredGridMessage != value || !IsPropDirty("EmptyFilteredGridMessage"))
				{
					MarkPropDirty("EmptyFilteredGridMessage");
				}
				_emptyFilteredGridMessage = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings.
        /// </summary>
        [Parameter]
        public IgbPinningConfig Pinning
        {
			get => _pinning;
			set
			{
				MarkPropDirty("Pinning");
				if (_pinning is not null)
				{
					DetachChild(_pinning);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_pinning = value;
			}
        }
        [Parameter]
        public bool AllowFiltering
        {
			get => _allowFiltering;
			set
			{
				if (_allowFiltering != value || !IsPropDirty("AllowFiltering"))
				{
					MarkPropDirty("AllowFiltering");
				}
				_allowFiltering = value;
			}
        }
        [Parameter]
        public bool AllowAdvancedFiltering
        {
			get => _allowAdvancedFiltering;
			set
			{
				if (_allowAdvancedFiltering != value || !IsPropDirty("AllowAdvancedFiltering"))
				{
					MarkPropDirty("AllowAdvancedFiltering");
				}
				_allowAdvancedFiltering = value;
			}
        }
        [Parameter]
        public FilterMode FilterMode
        {
			get => _filterMode;
			set
			{
				if (_filterMode != value || !IsPropDirty("FilterMode"))
				{
					MarkPropDirty("FilterMode");
				}
				_filterMode = value;
			}
        }
        [Parameter]
        public GridSummaryPosition SummaryPosition
        {
			get => _summaryPosition;
			set
			{
				if (_summaryPosition != value || !IsPropDirty("SummaryPosition"))
				{
					MarkPropDirty("SummaryPosition");
				}
				_summaryPosition = value;
			}
        }
        [Parameter]
        public GridSummaryCalculationMode SummaryCalculationMode
        {
			get => _summaryCalculationMode;
			set
			{
				if (_summaryCalculationMode != value || !IsPropDirty("SummaryCalculationMode"))
				{
					MarkPropDirty("SummaryCalculationMode");
				}
				_summaryCalculationMode = value;
			}
        }
        [Parameter]
        public bool ShowSummaryOnCollapse
        {
			get => _showSummaryOnCollapse;
			set
			{
				if (_showSummaryOnCollapse != value || !IsPropDirty("ShowSummaryOnCollapse"))
				{
					MarkPropDirty("ShowSummaryOnCollapse");
				}
				_showSummaryOnCollapse = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings.
        /// </summary>
        [Parameter]
        public IgbFilteringStrategy FilterStrategy
        {
			get => _filterStrategy;
			set
			{
				MarkPropDirty("FilterStrategy");
				if (_filterStrategy is not null)
				{
					DetachChild(_filterStrategy);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_filterStrategy = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings.
        /// </summary>
        [Parameter]
        public IgbGridSortingStrategy SortStrategy
        {
			get => _sortStrategy;
			set
			{
				MarkPropDirty("SortStrategy");
				if (_sortStrategy is not null)
				{
					DetachChild(_sortStrategy);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_sortStrategy = value;
			}
        }
        /// <summary>
        /// This uses the same detach-then-attach order as ResourceStrings.
        /// </summary>
        [Parameter]
        public IgbSortingOptions SortingOptions
        {
			get => _sortingOptions;
			set
			{
				MarkPropDirty("SortingOptions");
				if (_sortingOptions is not null)
				{
					DetachChild(_sortingOptions);
				}
				if (value is not null)
				{
					AttachChild(value);
				}
				_sortingOptions = value;
			}
        }
        /// <summary>
        /// This uses the same dirty rule as FilteringLogic. Arrays compare by reference, but
        /// because the property ends dirty either way, changes inside the same array instance still
        /// leave it marked.
        /// </summary>
        [Parameter]
        public object[] SelectedRows
        {
			get => _selectedRows;
			set
			{
				if (_selectedRows != value || !IsPropDirty("SelectedRows"))
				{
					MarkPropDirty("SelectedRows");
				}
				_selectedRows = value;
			}
        }
        /// <summary>
        /// This asks the rendered grid for its selection instead of returning _selectedRows, so the
        /// result can differ from the last array assigned to SelectedRows.
        /// </summary>
        public async Task<object[]> GetCurrentSelectedRowsAsync()
        {
            var retVal = await InvokeMethod("p:SelectedRows", new object[0], new string[0], null);
            return ReturnToObjectArray(retVal);
        }

        /// <summary>
        /// This is the blocking counterpart of GetCurrentSelectedRowsAsync and reads the same grid
        /// value.
        /// </summary>
        public object[] GetCurrentSelectedRows()
        {
            var retVal = InvokeMethodSync("p:SelectedRows", new object[0], new string[0], null);
            return ReturnToObjectArray(retVal);
        }
        [Parameter]
        public RenderFragment<IgbHeadSelectorTemplateContext> HeadSelectorTemplate
        {
			get => _headSelectorTemplate;
			set
			{
				// Unlike the scalar properties, the field is written only inside this block.
				// Assigning the same fragment while "HeadSelectorTemplate" is already dirty is
				// dropped and nothing is stored. Each accepted assignment gets a new GUID, so the
				// reference passed on is a fresh "template:::<id>" string even when the fragment
				// instance is the same.
				if (_headSelectorTemplate != value || !IsPropDirty("HeadSelectorTemplate"))
				{
					MarkPropDirty("HeadSelectorTemplate");
					_headSelectorTemplate = value;
					_headSelectorTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_headSelectorTemplateTemplateId, _headSelectorTemplate, typeof(IgbHeadSelectorTemplateContext));
					// The callback receives the resolved reference name. Storing it and marking
					// "HeadSelectorTemplateRef" dirty is tracked apart from the
					// "HeadSelectorTemplate" key marked above.
					OnRefChanged("HeadSelectorTemplate", null, "template:::" + _headSelectorTemplateTemplateId, true, false,
					(refName, old, newValue) =>
					{
						_headSelectorTemplateRef = refName;
						MarkPropDirty("HeadSelectorTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public string HeadSelectorTemplateScript
        {
			get => _headSelectorTemplateScript;
			set
			{
				var old = _headSelectorTemplateScript;
				// The dirty test and the key here are "HeadSelectorTemplate", the same key the
				// RenderFragment property uses, and the callback writes the same
				// _headSelectorTemplateRef. A script and a fragment therefore feed one shared
				// reference. Renaming the key in only one of the two setters would split them.
				if (old != value || !IsPropDirty("HeadSelectorTemplate"))
				{
					MarkPropDirty("HeadSelectorTemplate");
					OnRefChanged("HeadSelectorTemplate", old, value, true, false,
					(refName, old, newValue) =>
					{
						_headSelectorTemplateRef = refName;
						MarkPropDirty("HeadSelectorTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public RenderFragment<IgbRowSelectorTemplateContext> RowSelectorTemplate
        {
			get => _rowSelectorTemplate;
			set
			{
				// This follows the same pattern as HeadSelectorTemplate: the fragment is stored
				// and given a new id only when the assignment is accepted.
				if (_rowSelectorTemplate != value || !IsPropDirty("RowSelectorTemplate"))
				{
					MarkPropDirty("RowSelectorTemplate");
					_rowSelectorTemplate = value;
					_rowSelectorTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_rowSelectorTemplateTemplateId, _rowSelectorTemplate, typeof(IgbRowSelectorTemplateContext));
					OnRefChanged("RowSelectorTemplate", null, "template:::" + _rowSelectorTemplateTemplateId, true, false,
					(refName, old, newValue) =>
					{
						_rowSelectorTemplateRef = refName;
						MarkPropDirty("RowSelectorTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public string RowSelectorTemplateScript
        {
			get => _rowSelectorTemplateScript;
			set
			{
				var old = _rowSelectorTemplateScript;
				// This shares the "RowSelectorTemplate" key and _rowSelectorTemplateRef with the
				// fragment property, in the same way as HeadSelectorTemplateScript.
				if (old != value || !IsPropDirty("RowSelectorTemplate"))
				{
					MarkPropDirty("RowSelectorTemplate");
					OnRefChanged("RowSelectorTemplate", old, value, true, false,
					(refName, old, newValue) =>
					{
						_rowSelectorTemplateRef = refName;
						MarkPropDirty("RowSelectorTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public RenderFragment<IgbGridEmptyTemplateContext> DragIndicatorIconTemplate
        {
			get => _dragIndicatorIconTemplate;
			set
			{
				// This follows the same pattern as HeadSelectorTemplate: the fragment is stored
				// and given a new id only when the assignment is accepted.
				if (_dragIndicatorIconTemplate != value || !IsPropDirty("DragIndicatorIconTemplate"))
				{
					MarkPropDirty("DragIndicatorIconTemplate");
					_dragIndicatorIconTemplate = value;
					_dragIndicatorIconTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_dragIndicatorIconTemplateTemplateId, _dragIndicatorIconTemplate, typeof(IgbGridEmptyTemplateContext));
					OnRefChanged("DragIndicatorIconTemplate", null, "template:::" + _dragIndicatorIconTemplateTemplateId, true, false,
					(refName, old, newValue) =>
					{
						_dragIndicatorIconTemplateRef = refName;
						MarkPropDirty("DragIndicatorIconTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public string DragIndicatorIconTemplateScript
        {
			get => _dragIndicatorIconTemplateScript;
			set
			{
				var old = _dragIndicatorIconTemplateScript;
				// This shares the "DragIndicatorIconTemplate" key and
				// _dragIndicatorIconTemplateRef with the fragment property, in the same way as
				// HeadSelectorTemplateScript.
				if (old != value || !IsPropDirty("DragIndicatorIconTemplate"))
				{
					MarkPropDirty("DragIndicatorIconTemplate");
					OnRefChanged("DragIndicatorIconTemplate", old, value, true, false,
					(refName, old, newValue) =>
					{
						_dragIndicatorIconTemplateRef = refName;
						MarkPropDirty("DragIndicatorIconTemplateRef");
					}
					);
				}
			}
        }
        [Parameter]
        public IgbSortingExpression[] SortingExpressions
        {
			get => _sortingExpressions;
			set
			{
				if (_sortingExpressions != value || !IsPropDirty("SortingExpressions"))
				{
					MarkPropDirty("SortingExpressions");
				}
				_sortingExpressions = value;
                
                // Attaching runs on every assignment, after the field is stored. A null array
                // attaches nothing, and null entries are skipped, so the array may contain gaps.
                if (value is not null) {
                  for(int i = 0; i < value.Length; i++) {
                    if(value[i] is not null) {
                      AttachChild(value[i]);
                    }
                  }
                }
			}
        }
        [Parameter]
        public GridSelectionMode CellSelection
        {
			get => _cellSelection;
			set
			{
				if (_cellSelection != value || !IsPropDirty("CellSelection"))
				{
					MarkPropDirty("CellSelection");
				}
				_cellSelection = value;
			}
        }
        [Parameter]
        public GridSelectionMode RowSelection
        {
			get => _rowSelection;
			set
			{
				if (_rowSelection != value || !IsPropDirty("RowSelection"))
				{
					MarkPropDirty("RowSelection");
				}
				_rowSelection = value;
			}
        }
        [Parameter]
        public GridSelectionMode ColumnSelection
        {
			get => _columnSelection;
			set
			{
				if (_columnSelection != value || !IsPropDirty("ColumnSelection"))
				{
					MarkPropDirty("ColumnSelection");
				}
				_columnSelection = value;
			}
        }
        /// <summary>
        /// This reads the value from the grid. Unlike the RowHeight parameter, it does not return a
        /// value assigned on this side.
        /// </summary>
        public async Task<double> GetDefaultRowHeightAsync()
        {
            var retVal = await InvokeMethod("p:DefaultRowHeight", new object[0], new string[0], null);
            return ReturnToDouble(retVal);
        }

        public double GetDefaultRowHeight()
        {
            var retVal = InvokeMethodSync("p:DefaultRowHeight", new object[0], new string[0], null);
            return ReturnToDouble(retVal);
        }

        /// <summary>
        /// This is read from the grid on every call and is not cached on this side.
        /// </summary>
        public async Task<double> GetDefaultHeaderGroupMinWidthAsync()
        {
            var retVal = await InvokeMethod("p:DefaultHeaderGroupMinWidth", new object[0], new string[0], null);
            return ReturnToDouble(retVal);
        }

        public double GetDefaultHeaderGroupMinWidth()
        {
            var retVal = InvokeMethodSync("p:DefaultHeaderGroupMinWidth", new object[0], new string[0], null);
            return ReturnToDouble(retVal);
        }

        /// <summary>
        /// A null reply yields null. Any non-null converted array, including an empty one, is
        /// returned as it is.
        /// </summary>
        public async Task<IgbColumn[]> GetColumnsAsync()
        {
            var retVal = await InvokeMethod("p:Columns", new object[0], new string[0], null);
            if (retVal is null)
            {
				return default;
			}
			var arrRetVal = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>((retVal));
			if (arrRetVal is not null)
			{
				return arrRetVal;
			}
			return default;
        }
        public IgbColumn[] GetColumns()
        {
            var retVal = InvokeMethodSync("p:Columns", new object[0], new string[0], null);
            if (retVal is null)
            {
				return default;
			}
			var arrRetVal = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>((retVal));
			if (arrRetVal is not null)
			{
				return arrRetVal;
			}
			return default;
        }
        [Parameter]
        public double TotalRecords
        {
			get => _totalRecords;
			set
			{
				// TotalRecords is also a double, so the NaN rule from RowHeight applies here too.
				if (_totalRecords != value || !IsPropDirty("TotalRecords"))
				{
					MarkPropDirty("TotalRecords");
				}
				_totalRecords = value;
			}
        }
        [Parameter]
        public bool SelectRowOnClick
        {
			get => _selectRowOnClick;
			set
			{
				if (_selectRowOnClick != value || !IsPropDirty("SelectRowOnClick"))
				{
					MarkPropDirty("SelectRowOnClick");
				}
				_selectRowOnClick = value;
			}
        }

        /// <summary>
        /// The lookup order matters: base elements are checked first, then child layouts, action
        /// strips, columns, toolbar and pagination. The first collection that reports the name
        /// wins, so a name reused in two collections resolves to the earlier one. The method
        /// returns null when nothing matches.
        /// </summary>
        public override object FindByName(string name)
        {
            var retVal = base.FindByName(name);
            if(retVal != null) {
              return retVal;
            }

            if(_actualChildLayoutList != null && _actualChildLayoutList.HasName(name)) {
              return _actualChildLayoutList.FindByName(name);
            }
            if(_actualActionStripComponents != null && _actualActionStripComponents.HasName(name)) {
              return _actualActionStripComponents.FindByName(name);
            }
            if(_columnList != null && _columnList.HasName(name)) {
              return _columnList.FindByName(name);
            }
            if(_actualToolbar != null && _actualToolbar.HasName(name)) {
              return _actualToolbar.FindByName(name);
            }
            if(_actualPaginationComponents != null && _actualPaginationComponents.HasName(name)) {
              return _actualPaginationComponents.FindByName(name);
            }

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element is wrapped by ObjectToParam and sent as a single Json argument.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public async Task IsRecordPinnedByIndexAsync(double rowIndex)
        {
            await InvokeMethod("isRecordPinnedByIndex", new object[] { rowIndex }, new string[] { "Number" }, null);
        }

        public void IsRecordPinnedByIndex(double rowIndex)
        {
            InvokeMethodSync("isRecordPinnedByIndex", new object[] { rowIndex }, new string[] { "Number" }, null);
        }

        public async Task ToggleColumnVisibilityAsync(IgbColumnVisibilityChangedEventArgs args)
        {
            await InvokeMethod("toggleColumnVisibility", new object[] { ObjectToParam(args) }, new string[] { "Json" }, null);
        }

        public void ToggleColumnVisibility(IgbColumnVisibilityChangedEventArgs args)
        {
            InvokeMethodSync("toggleColumnVisibility", new object[] { ObjectToParam(args) }, new string[] { "Json" }, null);
        }

        public async Task ExpandAllAsync()
        {
            await InvokeMethod("expandAll", new object[0], new string[0], null);
        }

        public void ExpandAll()
        {
            InvokeMethodSync("expandAll", new object[0], new string[0], null);
        }

        public async Task CollapseAllAsync()
        {
            await InvokeMethod("collapseAll", new object[0], new string[0], null);
        }

        public void CollapseAll()
        {
            InvokeMethodSync("collapseAll", new object[0], new string[0], null);
        }

        /// <summary>
        /// The row id is sent as Json, so any serializable key type is accepted on this side.
        /// </summary>
        public async Task ExpandRowAsync(object rowID)
        {
            await InvokeMethod("expandRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        public void ExpandRow(object rowID)
        {
            InvokeMethodSync("expandRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        public async Task CollapseRowAsync(object rowID)
        {
            await InvokeMethod("collapseRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        public void CollapseRow(object rowID)
        {
            InvokeMethodSync("collapseRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        public async Task ToggleRowAsync(object rowID)
        {
            await InvokeMethod("toggleRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        public void ToggleRow(object rowID)
        {
            InvokeMethodSync("toggleRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// The column is passed as Json and the reply is converted to a string, so the width comes
        /// back in whatever textual form the grid returns.
        /// </summary>
        public async Task<string> GetHeaderGroupWidthAsync(IgbColumn column)
        {
            var retVal = await InvokeMethod("getHeaderGroupWidth", new object[] { ObjectToParam(column) }, new string[] { "Json" }, null);
            return ReturnToString(retVal);
        }

        public string GetHeaderGroupWidth(IgbColumn column)
        {
            var retVal = InvokeMethodSync("getHeaderGroupWidth", new object[] { ObjectToParam(column) }, new string[] { "Json" }, null);
            return ReturnToString(retVal);
        }

        /// <summary>
        /// The name goes through StringToString to match the "String" type code.
        /// </summary>
        public async Task<IgbColumn> GetColumnByNameAsync(string name)
        {
            var retVal = await InvokeMethod("getColumnByName", new object[] { StringToString(name) }, new string[] { "String" }, null);
            if (retVal is null)
            {
				return default;
			}
			// A null reply and a conversion that yields null both return null, so callers see the
			// same result for either case.
			var objRetVal = ((IgbColumn)ConvertReturnValue(retVal, default, false));
			if(objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }
        public IgbColumn GetColumnByName(string name)
        {
            var retVal = InvokeMethodSync("getColumnByName", new object[] { StringToString(name) }, new string[] { "String" }, null);
            if (retVal is null)
            {
				return default;
			}
			var objRetVal = ((IgbColumn)ConvertReturnValue(retVal, default, false));
			if(objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }

        /// <summary>
        /// The index is sent as a double under the "Number" code, so fractional values are
        /// forwarded as they are.
        /// </summary>
        public async Task<IgbColumn> GetColumnByVisibleIndexAsync(double index)
        {
            var retVal = await InvokeMethod("getColumnByVisibleIndex", new object[] { index }, new string[] { "Number" }, null);
            if (retVal is null)
            {
				return default;
			}
			// Both a null reply and a null conversion return null here as well.
			var objRetVal = ((IgbColumn)ConvertReturnValue(retVal, default, false));
			if(objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }
        public IgbColumn GetColumnByVisibleIndex(double index)
        {
            var retVal = InvokeMethodSync("getColumnByVisibleIndex", new object[] { index }, new string[] { "Number" }, null);
            if (retVal is null)
            {
				return default;
			}
			var objRetVal = ((IgbColumn)ConvertReturnValue(retVal, default, false));
			if(objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }

        public async Task RecalculateAutoSizesAsync()
        {
            await InvokeMethod("recalculateAutoSizes", new object[0], new string[0], null);
        }

        public void RecalculateAutoSizes()
        {
            InvokeMethodSync("recalculateAutoSizes", new object[0], new string[0], null);
        }

        public async Task MoveColumnAsync(IgbColumn column, IgbColumn target, DropPosition pos)
        {
            // The enum is passed with its type so that ObjectToParam converts it as a
            // DropPosition. The three "Json" codes line up by position with column, target and
            // pos.
            await InvokeMethod("moveColumn", new object[] { ObjectToParam(column), ObjectToParam(target), ObjectToParam(pos, typeof(DropPosition)) }, new string[] { "Json", "Json", "Json" }, null);
        }

        public void MoveColumn(IgbColumn column, IgbColumn target, DropPosition pos)
        {
            InvokeMethodSync("moveColumn", new object[] { ObjectToParam(column), ObjectToParam(target), ObjectToParam(pos, typeof(DropPosition)) }, new string[] { "Json", "Json", "Json" }, null);
        }

        public async Task MarkForCheckAsync()
        {
            await InvokeMethod("markForCheck", new object[0], new string[0], null);
        }

        public void MarkForCheck()
        {
            InvokeMethodSync("markForCheck", new object[0], new string[0], null);
        }

        public async Task<object> GetRowDataAsync(object rowSelector)
        {
            var retVal = await InvokeMethod("getRowData", new object[] { ObjectToParam(rowSelector) }, new string[] { "Json" }, null);
            if (retVal is null)
            {
				return default;
			}
			// The row data comes back untyped through ReturnToObject. The method returns null when
			// the grid replies with nothing or the conversion gives null.
			var objRetVal = (object)this.ReturnToObject<object>(retVal);
			if (objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }
        public object GetRowData(object rowSelector)
        {
            var retVal = InvokeMethodSync("getRowData", new object[] { ObjectToParam(rowSelector) }, new string[] { "Json" }, null);
            if (retVal is null)
            {
				return default;
			}
			var objRetVal = (object)this.ReturnToObject<object>(retVal);
			if (objRetVal is not null)
			{
				return objRetVal;
			}
			return default;
        }

        /// <summary>
        /// The whole array is converted as one Json argument, not one argument per expression.
        /// </summary>
        public async Task SortAsync(IgbSortingExpression[] expression)
        {
            await InvokeMethod("sort", new object[] { ObjectArrayToParam(expression) }, new string[] { "Json" }, null);
        }

        public void Sort(IgbSortingExpression[] expression)
        {
            InvokeMethodSync("sort", new object[] { ObjectArrayToParam(expression) }, new string[] { "Json" }, null);
        }

        public async Task FilterAsync(string name, object value, IgbFilteringExpressionsTreeOrFilteringOperation conditionOrExpressionTree, bool ignoreCase = false)
        {
            // The second array lists one type code per argument, in the same order. Changing
            // either array without the other misaligns the call. ignoreCase goes through
            // BooleanToString to match the "bool" code.
            await InvokeMethod("filter", new object[] { StringToString(name), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree), BooleanToString(ignoreCase) }, new string[] { "String", "Json", "Json", "bool" }, null);
        }

        public void Filter(string name, object value, IgbFilteringExpressionsTreeOrFilteringOperation conditionOrExpressionTree, bool ignoreCase = false)
        {
            InvokeMethodSync("filter", new object[] { StringToString(name), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree), BooleanToString(ignoreCase) }, new string[] { "String", "Json", "Json", "bool" }, null);
        }

        public async Task FilterGlobalAsync(object value, object condition, object ignoreCase)
        {
            // All three arguments are sent as Json, so the condition and ignoreCase values are
            // forwarded untyped and their meaning is left to the grid.
            await InvokeMethod("filterGlobal", new object[] { ObjectToParam(value), ObjectToParam(condition), ObjectToParam(ignoreCase) }, new string[] { "Json", "Json", "Json" }, null);
        }

        public void FilterGlobal(object value, object condition, object ignoreCase)
        {
            InvokeMethodSync("filterGlobal", new object[] { ObjectToParam(value), ObjectToParam(condition), ObjectToParam(ignoreCase) }, new string[] { "Json", "Json", "Json" }, null);
        }

        public async Task EnableSummariesAsync(object[] rest)
        {
            await InvokeMethod("enableSummaries", new object[] { ObjectArrayToParam(rest) }, new string[] { "" }, null);
        }

        public void EnableSummaries(object[] rest)
        {
            InvokeMethodSync("enableSummaries", new object[] { ObjectArrayToParam(rest) }, new string[] { "" }, null);
        }

        public async Task DisableSummariesAsync(object[] rest)
        {
            await InvokeMethod("disableSummaries", new object[] { ObjectArrayToParam(rest) }, new string[] { "" }, null);
        }

        public void DisableSummaries(object[] rest)
        {
            InvokeMethodSync("disableSummaries", new object[] { ObjectArrayToParam(rest) }, new string[] { "" }, null);
        }

        /// <summary>
        /// The optional name is passed through StringToString even when it is left as null.
        /// </summary>
        public async Task ClearFilterAsync(string name = null)
        {
            await InvokeMethod("clearFilter", new object[] { StringToString(name) }, new string[] { "String" }, null);
        }

        public void ClearFilter(string name = null)
        {
            InvokeMethodSync("clearFilter", new object[] { StringToString(name) }, new string[] { "String" }, null);
        }

        /// <summary>
        /// The optional name is passed through StringToString even when it is left as null, as in
        /// ClearFilterAsync.
        /// </summary>
        public async Task ClearSortAsync(string name = null)
        {
            await InvokeMethod("clearSort", new object[] { StringToString(name) }, new string[] { "String" }, null);
        }

        public void ClearSort(string name = null)
        {
            InvokeMethodSync("clearSort", new object[] { StringToString(name) }, new string[] { "String" }, null);
        }

        public async Task<bool> PinColumnAsync(string columnName, double index = -1)
        {
            // The index is sent as given, including the default of -1. The method returns the
            // boolean the grid replies with, converted by ReturnToBoolean.
            var retVal = await InvokeMethod("pinColumn", new object[] { StringToString(columnName), index }, new string[] { "String", "Number" }, null);
            return ReturnToBoolean(retVal);
        }

        public bool PinColumn(string columnName, double index = -1)
        {
            var retVal = InvokeMethodSync("pinColumn", new object[] { StringToString(columnName), index }, new string[] { "String", "Number" }, null);
            return ReturnToBoolean(retVal);
        }

        public async Task<bool> UnpinColumnAsync(string columnName, double index = -1)
        {
            // The index is forwarded unchanged with the same -1 default as PinColumnAsync.
            var retVal = await InvokeMethod("unpinColumn", new object[] { StringToString(columnName), index }, new string[] { "String", "Number" }, null);
            return ReturnToBoolean(retVal);
        }

        public bool UnpinColumn(string columnName, double index = -1)
        {
            var retVal = InvokeMethodSync("unpinColumn", new object[] { StringToString(columnName), index }, new string[] { "String", "Number" }, null);
            return ReturnToBoolean(retVal);
        }
    }
}
