using System;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using FenvaVan.Blazor;


namespace FenvaVan.Blazor.Controls {
	public partial class IgbGridBaseDirective : BaseRendererControl
	{
        [Parameter]
        public string RowExpandedIndicatorTemplateScript
        {
            get { return this._rowExpandedIndicatorTemplateScript; }
            set
            {
                // The dirty key is "RowExpandedIndicatorTemplate", not a script-specific key, so
                // this flag is shared with anything else marked under that name. The callback
                // below is the only place in this setter that writes
                // _rowExpandedIndicatorTemplateRef.
                string old = this._rowExpandedIndicatorTemplateScript;
                // The early return needs both conditions: the text is unchanged and the flag is
                // already set. If the flag is clear, an unchanged value still goes through and the
                // ref is passed on again.
                if (old == value && IsPropDirty("RowExpandedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("RowExpandedIndicatorTemplate");
                
                // Both the previous and the new script text are passed here. The fragment setters
                // always pass null as the old value instead.
                OnRefChanged("RowExpandedIndicatorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._rowExpandedIndicatorTemplateRef = refName;
                    MarkPropDirty("RowExpandedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridRowTemplateContext> RowCollapsedIndicatorTemplate
        {
            get { return this._rowCollapsedIndicatorTemplate; }
            set
            {
                // RenderFragment is a delegate, so == compares the target and the method, not the
                // rendered output. Two different lambdas that render the same markup count as
                // different.
                if (_rowCollapsedIndicatorTemplate == value && IsPropDirty("RowCollapsedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("RowCollapsedIndicatorTemplate");
                this._rowCollapsedIndicatorTemplate = value;
                // Every accepted assignment gets a fresh id, even when the same fragment is set
                // again on a clean flag. The ref sent on then changes, so the grid sees a new
                // template each time this line runs.
                _rowCollapsedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                // Order: assign the id, register the fragment under it, then hand the id to
                // OnRefChanged. Keep this order so the ref never names an id with no fragment
                // registered under it. The context type passed must match the RenderFragment type
                // argument, here IgbGridRowTemplateContext.
                UpdateTemplate(_rowCollapsedIndicatorTemplateTemplateId, this._rowCollapsedIndicatorTemplate, typeof(IgbGridRowTemplateContext));

                // Old is passed as null, so each call is treated as a new reference rather than a
                // change from the previous id. The value has the form "template:::" plus a
                // 36-character GUID, e.g. "template:::0f8fad5b-d9cb-469f-a165-70867728950e".
                OnRefChanged("RowCollapsedIndicatorTemplate", null, "template:::" + _rowCollapsedIndicatorTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._rowCollapsedIndicatorTemplateRef = refName;
                    MarkPropDirty("RowCollapsedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public string RowCollapsedIndicatorTemplateScript
        {
            get { return this._rowCollapsedIndicatorTemplateScript; }
            set
            {
                // This setter uses the dirty key "RowCollapsedIndicatorTemplate", the same key as
                // the RenderFragment setter above, not a separate script key. The script and the
                // fragment therefore share one dirty flag and one ref field,
                // _rowCollapsedIndicatorTemplateRef. Whichever callback runs last decides the ref.
                string old = this._rowCollapsedIndicatorTemplateScript;
                if (old == value && IsPropDirty("RowCollapsedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("RowCollapsedIndicatorTemplate");
                
                OnRefChanged("RowCollapsedIndicatorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._rowCollapsedIndicatorTemplateRef = refName;
                    MarkPropDirty("RowCollapsedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridTemplateContext> HeaderExpandedIndicatorTemplate
        {
            get { return this._headerExpandedIndicatorTemplate; }
            set
            {
                if (_headerExpandedIndicatorTemplate == value && IsPropDirty("HeaderExpandedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeaderExpandedIndicatorTemplate");
                this._headerExpandedIndicatorTemplate = value;
                _headerExpandedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                // Same order as RowCollapsedIndicatorTemplate: register first, then pass the ref.
                // The context type must stay IgbGridTemplateContext to match the RenderFragment
                // type argument.
                UpdateTemplate(_headerExpandedIndicatorTemplateTemplateId, this._headerExpandedIndicatorTemplate, typeof(IgbGridTemplateContext));

                OnRefChanged("HeaderExpandedIndicatorTemplate", null, "template:::" + _headerExpandedIndicatorTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headerExpandedIndicatorTemplateRef = refName;
                    MarkPropDirty("HeaderExpandedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public string HeaderExpandedIndicatorTemplateScript
        {
            get { return this._headerExpandedIndicatorTemplateScript; }
            set
            {
                string old = this._headerExpandedIndicatorTemplateScript;
                if (old == value && IsPropDirty("HeaderExpandedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeaderExpandedIndicatorTemplate");
                
                OnRefChanged("HeaderExpandedIndicatorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headerExpandedIndicatorTemplateRef = refName;
                    MarkPropDirty("HeaderExpandedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridTemplateContext> HeaderCollapsedIndicatorTemplate
        {
            get { return this._headerCollapsedIndicatorTemplate; }
            set
            {
                if (_headerCollapsedIndicatorTemplate == value && IsPropDirty("HeaderCollapsedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeaderCollapsedIndicatorTemplate");
                this._headerCollapsedIndicatorTemplate = value;
                _headerCollapsedIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
                UpdateTemplate(_headerCollapsedIndicatorTemplateTemplateId, this._headerCollapsedIndicatorTemplate, typeof(IgbGridTemplateContext));

                OnRefChanged("HeaderCollapsedIndicatorTemplate", null, "template:::" + _headerCollapsedIndicatorTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headerCollapsedIndicatorTemplateRef = refName;
                    MarkPropDirty("HeaderCollapsedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public string HeaderCollapsedIndicatorTemplateScript
        {
            get { return this._headerCollapsedIndicatorTemplateScript; }
            set
            {
                string old = this._headerCollapsedIndicatorTemplateScript;
                if (old == value && IsPropDirty("HeaderCollapsedIndicatorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeaderCollapsedIndicatorTemplate");
                
                OnRefChanged("HeaderCollapsedIndicatorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headerCollapsedIndicatorTemplateRef = refName;
                    MarkPropDirty("HeaderCollapsedIndicatorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridHeaderTemplateContext> ExcelStyleHeaderIconTemplate
        {
            get { return this._excelStyleHeaderIconTemplate; }
            set
            {
                if (_excelStyleHeaderIconTemplate == value && IsPropDirty("ExcelStyleHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("ExcelStyleHeaderIconTemplate");
                this._excelStyleHeaderIconTemplate = value;
                _excelStyleHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                // The header icon templates register with IgbGridHeaderTemplateContext, and it
                // must match the RenderFragment type argument of each property.
                UpdateTemplate(_excelStyleHeaderIconTemplateTemplateId, this._excelStyleHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));

                OnRefChanged("ExcelStyleHeaderIconTemplate", null, "template:::" + _excelStyleHeaderIconTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._excelStyleHeaderIconTemplateRef = refName;
                    MarkPropDirty("ExcelStyleHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public string ExcelStyleHeaderIconTemplateScript
        {
            get { return this._excelStyleHeaderIconTemplateScript; }
            set
            {
                string old = this._excelStyleHeaderIconTemplateScript;
                if (old == value && IsPropDirty("ExcelStyleHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("ExcelStyleHeaderIconTemplate");
                
                OnRefChanged("ExcelStyleHeaderIconTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._excelStyleHeaderIconTemplateRef = refName;
                    MarkPropDirty("ExcelStyleHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridHeaderTemplateContext> SortAscendingHeaderIconTemplate
        {
            get { return this._sortAscendingHeaderIconTemplate; }
            set
            {
                if (_sortAscendingHeaderIconTemplate == value && IsPropDirty("SortAscendingHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortAscendingHeaderIconTemplate");
                this._sortAscendingHeaderIconTemplate = value;
                _sortAscendingHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                UpdateTemplate(_sortAscendingHeaderIconTemplateTemplateId, this._sortAscendingHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));

                OnRefChanged("SortAscendingHeaderIconTemplate", null, "template:::" + _sortAscendingHeaderIconTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortAscendingHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortAscendingHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public string SortAscendingHeaderIconTemplateScript
        {
            get { return this._sortAscendingHeaderIconTemplateScript; }
            set
            {
                string old = this._sortAscendingHeaderIconTemplateScript;
                if (old == value && IsPropDirty("SortAscendingHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortAscendingHeaderIconTemplate");
                
                OnRefChanged("SortAscendingHeaderIconTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortAscendingHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortAscendingHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridHeaderTemplateContext> SortDescendingHeaderIconTemplate
        {
            get { return this._sortDescendingHeaderIconTemplate; }
            set
            {
                if (_sortDescendingHeaderIconTemplate == value && IsPropDirty("SortDescendingHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortDescendingHeaderIconTemplate");
                this._sortDescendingHeaderIconTemplate = value;
                _sortDescendingHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                UpdateTemplate(_sortDescendingHeaderIconTemplateTemplateId, this._sortDescendingHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));

                OnRefChanged("SortDescendingHeaderIconTemplate", null, "template:::" + _sortDescendingHeaderIconTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortDescendingHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortDescendingHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public string SortDescendingHeaderIconTemplateScript
        {
            get { return this._sortDescendingHeaderIconTemplateScript; }
            set
            {
                string old = this._sortDescendingHeaderIconTemplateScript;
                if (old == value && IsPropDirty("SortDescendingHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortDescendingHeaderIconTemplate");
                
                OnRefChanged("SortDescendingHeaderIconTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortDescendingHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortDescendingHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridHeaderTemplateContext> SortHeaderIconTemplate
        {
            get { return this._sortHeaderIconTemplate; }
            set
            {
                if (_sortHeaderIconTemplate == value && IsPropDirty("SortHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortHeaderIconTemplate");
                this._sortHeaderIconTemplate = value;
                _sortHeaderIconTemplateTemplateId = Guid.NewGuid().ToString();
                UpdateTemplate(_sortHeaderIconTemplateTemplateId, this._sortHeaderIconTemplate, typeof(IgbGridHeaderTemplateContext));

                OnRefChanged("SortHeaderIconTemplate", null, "template:::" + _sortHeaderIconTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortHeaderIconTemplateRef");
                });
            }
        }

        [Parameter]
        public string SortHeaderIconTemplateScript
        {
            get { return this._sortHeaderIconTemplateScript; }
            set
            {
                string old = this._sortHeaderIconTemplateScript;
                if (old == value && IsPropDirty("SortHeaderIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("SortHeaderIconTemplate");
                
                OnRefChanged("SortHeaderIconTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._sortHeaderIconTemplateRef = refName;
                    MarkPropDirty("SortHeaderIconTemplateRef");
                });
            }
        }

        private void GetSerializableToolbar(ref IgbGridToolbarCollection value)
        {
            // The incoming value is always overwritten. Serialisation gets ActualToolbar, not the
            // lazily created Toolbar collection.
            value = ActualToolbar;
        }

        public IgbGridToolbarCollection Toolbar
        {
            get
            {
                // The collection is created on first read with this control as owner and "Toolbar"
                // as its name. The getter therefore returns null only if nothing recreates it, and
                // even after a null assignment the next read builds a new one.
                if (_toolbar == null)
                {
                    _toolbar = new IgbGridToolbarCollection(this, "Toolbar");
                }

                return _toolbar;
            }
            protected set
            {
                // After this setter the "Toolbar" flag is always set. The check only skips a call
                // that would change nothing: same instance and flag already set.
                if (_toolbar != value || !IsPropDirty("Toolbar"))
                {
                    MarkPropDirty("Toolbar");
                }
                _toolbar = value;
            }
        }

        private void GetSerializablePaginationComponents(ref IgbPaginatorCollection value)
        {
            // As with the toolbar, the passed value is discarded in favour of
            // ActualPaginationComponents.
            value = ActualPaginationComponents;
        }

        public IgbPaginatorCollection PaginationComponents
        {
            get
            {
                if (_paginationComponents == null)
                {
                    // Created lazily with owner this and name "PaginationComponents"; a null
                    // assignment is replaced on the next read.
                    _paginationComponents = new IgbPaginatorCollection(this, "PaginationComponents");
                }

                return _paginationComponents;
            }
            protected set
            {
                if (_paginationComponents != value || !IsPropDirty("PaginationComponents"))
                {
                    MarkPropDirty("PaginationComponents");
                }
                _paginationComponents = value;
            }
        }

        [Parameter]
        public IgbGridResourceStrings ResourceStrings
        {
            get { return this._resourceStrings; }
            set
            {
                // Child-object properties mark dirty on every assignment, with no equality check.
                // Assigning the same instance again still flags it.
                MarkPropDirty("ResourceStrings");
                // Detach the old child before attaching the new one. If the same instance is
                // assigned again, it ends up attached; reversing the order would attach it and
                // then detach it. Assigning null only detaches.
                if (_resourceStrings != null)
                {
                    DetachChild(_resourceStrings);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._resourceStrings = value;
            }
        }

        [Parameter]
        public FilteringLogic FilteringLogic
        {
            get { return this._filteringLogic; }
            set
            {
                // Pattern for value properties: mark dirty unless the value is equal and the flag
                // is already set. The first assignment of a default value still marks dirty, so it
                // is synchronised too. The field is written on every call.
                if (_filteringLogic != value || !IsPropDirty("FilteringLogic"))
                {
                    MarkPropDirty("FilteringLogic");
                }
                this._filteringLogic = value;
            }
        }

        [Parameter]
        public IgbFilteringExpressionsTree FilteringExpressionsTree
        {
            get { return this._filteringExpressionsTree; }
            set
            {
                MarkPropDirty("FilteringExpressionsTree");
                // Same detach-then-attach order as ResourceStrings, so reassigning the current
                // tree leaves it attached.
                if (_filteringExpressionsTree != null)
                {
                    DetachChild(_filteringExpressionsTree);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._filteringExpressionsTree = value;
            }
        }

        [Parameter]
        public IgbFilteringExpressionsTree AdvancedFilteringExpressionsTree
        {
            get { return this._advancedFilteringExpressionsTree; }
            set
            {
                MarkPropDirty("AdvancedFilteringExpressionsTree");
                // The advanced tree is attached and detached on its own, independent of
                // FilteringExpressionsTree.
                if (_advancedFilteringExpressionsTree != null)
                {
                    DetachChild(_advancedFilteringExpressionsTree);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._advancedFilteringExpressionsTree = value;
            }
        }

        [Parameter]
        public string Locale
        {
            get { return this._locale; }
            set
            {
                // Compared by content like ColumnWidth; "en" and "EN" count as different.
                if (_locale != value || !IsPropDirty("Locale"))
                {
                    MarkPropDirty("Locale");
                }
                this._locale = value;
            }
        }

        [Parameter]
        public GridPagingMode PagingMode
        {
            get { return this._pagingMode; }
            set
            {
                if (_pagingMode != value || !IsPropDirty("PagingMode"))
                {
                    MarkPropDirty("PagingMode");
                }
                this._pagingMode = value;
            }
        }

        [Parameter]
        public bool HideRowSelectors
        {
            get { return this._hideRowSelectors; }
            set
            {
                if (_hideRowSelectors != value || !IsPropDirty("HideRowSelectors"))
                {
                    MarkPropDirty("HideRowSelectors");
                }
                this._hideRowSelectors = value;
            }
        }

        [Parameter]
        public bool RowDraggable
        {
            get { return this._rowDraggable; }
            set
            {
                if (_rowDraggable != value || !IsPropDirty("RowDraggable"))
                {
                    MarkPropDirty("RowDraggable");
                }
                this._rowDraggable = value;
            }
        }

        [Parameter]
        public GridValidationTrigger ValidationTrigger
        {
            get { return this._validationTrigger; }
            set
            {
                if (_validationTrigger != value || !IsPropDirty("ValidationTrigger"))
                {
                    MarkPropDirty("ValidationTrigger");
                }
                this._validationTrigger = value;
            }
        }

        [Parameter]
        public bool RowEditable
        {
            get { return this._rowEditable; }
            set
            {
                if (_rowEditable != value || !IsPropDirty("RowEditable"))
                {
                    MarkPropDirty("RowEditable");
                }
                this._rowEditable = value;
            }
        }

        [Parameter]
        public double RowHeight
        {
            get { return this._rowHeight; }
            set
            {
                // For double, NaN != NaN is true, so assigning NaN always re-marks the flag, even
                // when the field already holds NaN.
                if (_rowHeight != value || !IsPropDirty("RowHeight"))
                {
                    MarkPropDirty("RowHeight");
                }
                this._rowHeight = value;
            }
        }

        [Parameter]
        public string ColumnWidth
        {
            get { return this._columnWidth; }
            set
            {
                // String == compares by content, so a new string instance with the same text
                // counts as unchanged. Null and "" are treated as different values.
                if (_columnWidth != value || !IsPropDirty("ColumnWidth"))
                {
                    MarkPropDirty("ColumnWidth");
                }
                this._columnWidth = value;
            }
        }

        [Parameter]
        public string EmptyGridMessage
        {
            get { return this._emptyGridMessage; }
            set
            {
                if (_emptyGridMessage != value || !IsPropDirty("EmptyGridMessage"))
                {
                    MarkPropDirty("EmptyGridMessage");
                }
                this._emptyGridMessage = value;
            }
        }

        [Parameter]
        public bool IsLoading
        {
            get { return this._isLoading; }
            set
            {
                if (_isLoading != value || !IsPropDirty("IsLoading"))
                {
                    MarkPropDirty("IsLoading");
                }
                this._isLoading = value;
            }
        }

        [Parameter]
        [Obsolete("Column re-creation now relies on `AutoGenerate` instead.")]
        public bool ShouldGenerate
        {
            // Marked obsolete but still stored and flagged like any other property, so assigning
            // it still reaches the grid.
            get { return this._shouldGenerate; }
            set
            {
                if (_shouldGenerate != value || !IsPropDirty("ShouldGenerate"))
                {
                    MarkPropDirty("ShouldGenerate");
                }
                this._shouldGenerate = value;
            }
        }

        [Parameter]
        public string EmptyFilteredGridMessage
        {
            get { return this._emptyFilteredGridMessage; }
            set
            {
                if (_emptyFilteredGridMessage != value || !IsPropDirty("EmptyFilteredGridMessage"))
                {
                    MarkPropDirty("EmptyFilteredGridMessage");
                }
                this._emptyFilteredGridMessage = value;
            }
        }

        [Parameter]
        public IgbPinningConfig Pinning
        {
            get { return this._pinning; }
            set
            {
                MarkPropDirty("Pinning");
                if (_pinning != null)
                {
                    DetachChild(_pinning);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._pinning = value;
            }
        }

        [Parameter]
        public bool AllowFiltering
        {
            get { return this._allowFiltering; }
            set
            {
                if (_allowFiltering != value || !IsPropDirty("AllowFiltering"))
                {
                    MarkPropDirty("AllowFiltering");
                }
                this._allowFiltering = value;
            }
        }

        [Parameter]
        public bool AllowAdvancedFiltering
        {
            get { return this._allowAdvancedFiltering; }
            set
            {
                if (_allowAdvancedFiltering != value || !IsPropDirty("AllowAdvancedFiltering"))
                {
                    MarkPropDirty("AllowAdvancedFiltering");
                }
                this._allowAdvancedFiltering = value;
            }
        }

        [Parameter]
        public FilterMode FilterMode
        {
            get { return this._filterMode; }
            set
            {
                if (_filterMode != value || !IsPropDirty("FilterMode"))
                {
                    MarkPropDirty("FilterMode");
                }
                this._filterMode = value;
            }
        }

        [Parameter]
        public GridSummaryPosition SummaryPosition
        {
            get { return this._summaryPosition; }
            set
            {
                if (_summaryPosition != value || !IsPropDirty("SummaryPosition"))
                {
                    MarkPropDirty("SummaryPosition");
                }
                this._summaryPosition = value;
            }
        }

        [Parameter]
        public GridSummaryCalculationMode SummaryCalculationMode
        {
            get { return this._summaryCalculationMode; }
            set
            {
                if (_summaryCalculationMode != value || !IsPropDirty("SummaryCalculationMode"))
                {
                    MarkPropDirty("SummaryCalculationMode");
                }
                this._summaryCalculationMode = value;
            }
        }

        [Parameter]
        public bool ShowSummaryOnCollapse
        {
            get { return this._showSummaryOnCollapse; }
            set
            {
                if (_showSummaryOnCollapse != value || !IsPropDirty("ShowSummaryOnCollapse"))
                {
                    MarkPropDirty("ShowSummaryOnCollapse");
                }
                this._showSummaryOnCollapse = value;
            }
        }

        [Parameter]
        public IgbFilteringStrategy FilterStrategy
        {
            get { return this._filterStrategy; }
            set
            {
                MarkPropDirty("FilterStrategy");
                if (_filterStrategy != null)
                {
                    DetachChild(_filterStrategy);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._filterStrategy = value;
            }
        }

        [Parameter]
        public IgbGridSortingStrategy SortStrategy
        {
            get { return this._sortStrategy; }
            set
            {
                MarkPropDirty("SortStrategy");
                if (_sortStrategy != null)
                {
                    DetachChild(_sortStrategy);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._sortStrategy = value;
            }
        }

        [Parameter]
        public IgbSortingOptions SortingOptions
        {
            get { return this._sortingOptions; }
            set
            {
                MarkPropDirty("SortingOptions");
                if (_sortingOptions != null)
                {
                    DetachChild(_sortingOptions);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._sortingOptions = value;
            }
        }

        /// <summary>
        /// Gets or sets an array of selected rows.
        /// </summary>
        [Parameter]
        public object[] SelectedRows
        {
            // Returns the array last assigned from .NET, not what the user has selected in the
            // browser since. Use GetCurrentSelectedRows or GetCurrentSelectedRowsAsync for the
            // live selection.
            get { return this._selectedRows; }
            set
            {
                // Arrays compare by reference, so a new array with the same rows counts as a
                // change. The flag ends up set either way, so an array edited in place and
                // assigned again is still flagged.
                if (_selectedRows != value || !IsPropDirty("SelectedRows"))
                {
                    MarkPropDirty("SelectedRows");
                }
                this._selectedRows = value;
            }
        }


        
        /// <summary>
        /// Reads the selection from the browser-side grid through "p:SelectedRows" instead of
        /// returning _selectedRows. It does not update the SelectedRows property.
        /// </summary>
        public async Task<object[]> GetCurrentSelectedRowsAsync()
        {
            // There are no arguments, so both the value array and the type-name array are empty
            // and must stay the same length.
            var __retval = await InvokeMethod("p:SelectedRows", new object[] {}, new string[] {}, null);
            // The raw interop result is converted by ReturnToObjectArray; the elements are
            // whatever that conversion produces.
            return ReturnToObjectArray(__retval);
        }
            

        /// <summary>
        /// The same query as GetCurrentSelectedRowsAsync, but it blocks the caller until the result
        /// is returned.
        /// </summary>
        public object[] GetCurrentSelectedRows()
        {
            // It uses the same "p:SelectedRows" name and empty argument arrays as the async
            // version, so the two must be changed together.
            var __retval = InvokeMethodSync("p:SelectedRows", new object[] {}, new string[] {}, null);
            return ReturnToObjectArray(__retval);
        }

        [Parameter]
        public RenderFragment<IgbHeadSelectorTemplateContext> HeadSelectorTemplate
        {
            get { return this._headSelectorTemplate; }
            set
            {
                if (_headSelectorTemplate == value && IsPropDirty("HeadSelectorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeadSelectorTemplate");
                this._headSelectorTemplate = value;
                _headSelectorTemplateTemplateId = Guid.NewGuid().ToString();
                // The head selector uses its own context type, IgbHeadSelectorTemplateContext,
                // which differs from the row selector's.
                UpdateTemplate(_headSelectorTemplateTemplateId, this._headSelectorTemplate, typeof(IgbHeadSelectorTemplateContext));

                OnRefChanged("HeadSelectorTemplate", null, "template:::" + _headSelectorTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headSelectorTemplateRef = refName;
                    MarkPropDirty("HeadSelectorTemplateRef");
                });
            }
        }

        [Parameter]
        public string HeadSelectorTemplateScript
        {
            get { return this._headSelectorTemplateScript; }
            set
            {
                string old = this._headSelectorTemplateScript;
                // The early return fires only for unchanged text on a set "HeadSelectorTemplate"
                // flag, the flag it shares with the fragment setter.
                if (old == value && IsPropDirty("HeadSelectorTemplate"))
                {
                    return;
                }
                MarkPropDirty("HeadSelectorTemplate");
                
                OnRefChanged("HeadSelectorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._headSelectorTemplateRef = refName;
                    MarkPropDirty("HeadSelectorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbRowSelectorTemplateContext> RowSelectorTemplate
        {
            get { return this._rowSelectorTemplate; }
            set
            {
                if (_rowSelectorTemplate == value && IsPropDirty("RowSelectorTemplate"))
                {
                    return;
                }
                MarkPropDirty("RowSelectorTemplate");
                this._rowSelectorTemplate = value;
                _rowSelectorTemplateTemplateId = Guid.NewGuid().ToString();
                // The row selector registers with IgbRowSelectorTemplateContext, matching its
                // RenderFragment type argument.
                UpdateTemplate(_rowSelectorTemplateTemplateId, this._rowSelectorTemplate, typeof(IgbRowSelectorTemplateContext));

                OnRefChanged("RowSelectorTemplate", null, "template:::" + _rowSelectorTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._rowSelectorTemplateRef = refName;
                    MarkPropDirty("RowSelectorTemplateRef");
                });
            }
        }

        [Parameter]
        public string RowSelectorTemplateScript
        {
            get { return this._rowSelectorTemplateScript; }
            set
            {
                string old = this._rowSelectorTemplateScript;
                // Shares the "RowSelectorTemplate" flag and _rowSelectorTemplateRef with the
                // fragment setter, so the last callback to run decides the ref.
                if (old == value && IsPropDirty("RowSelectorTemplate"))
                {
                    return;
                }
                MarkPropDirty("RowSelectorTemplate");
                
                OnRefChanged("RowSelectorTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._rowSelectorTemplateRef = refName;
                    MarkPropDirty("RowSelectorTemplateRef");
                });
            }
        }

        [Parameter]
        public RenderFragment<IgbGridEmptyTemplateContext> DragIndicatorIconTemplate
        {
            get { return this._dragIndicatorIconTemplate; }
            set
            {
                if (_dragIndicatorIconTemplate == value && IsPropDirty("DragIndicatorIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("DragIndicatorIconTemplate");
                this._dragIndicatorIconTemplate = value;
                _dragIndicatorIconTemplateTemplateId = Guid.NewGuid().ToString();
                // The drag indicator uses IgbGridEmptyTemplateContext, matching its RenderFragment
                // type argument.
                UpdateTemplate(_dragIndicatorIconTemplateTemplateId, this._dragIndicatorIconTemplate, typeof(IgbGridEmptyTemplateContext));

                OnRefChanged("DragIndicatorIconTemplate", null, "template:::" + _dragIndicatorIconTemplateTemplateId, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._dragIndicatorIconTemplateRef = refName;
                    MarkPropDirty("DragIndicatorIconTemplateRef");
                });
            }
        }

        [Parameter]
        public string DragIndicatorIconTemplateScript
        {
            get { return this._dragIndicatorIconTemplateScript; }
            set
            {
                string old = this._dragIndicatorIconTemplateScript;
                // Shares the "DragIndicatorIconTemplate" flag and ref field with the fragment
                // setter above.
                if (old == value && IsPropDirty("DragIndicatorIconTemplate"))
                {
                    return;
                }
                MarkPropDirty("DragIndicatorIconTemplate");
                
                OnRefChanged("DragIndicatorIconTemplate", old, value, true, false, delegate(string refName, object old1, object newValue)
                {
                    this._dragIndicatorIconTemplateRef = refName;
                    MarkPropDirty("DragIndicatorIconTemplateRef");
                });
            }
        }
    }
}
