using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using System;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines a row island within a grid
    /// <ig-doc doc-file="docs\controls\IgbRowIsland.md" />
    /// </summary>
    
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// Unlike the other events in this class, this callback calls no SetHandler or OnRefChanged
        /// in its setter. Wiring for a non-empty callback goes only through
        /// EnsureSelectedRowsChangeHandled.
        /// </summary>
        [Parameter]
        public EventCallback<object[]> SelectedRowsChanged
        {
            get
            {
                if (_selectedRowsChanged is null)
                {
                    return EventCallback<object[]>.Empty;
                }

                return _selectedRowsChanged.Value;
            }

            // An Empty callback is stored as null, and the getter maps null back to Empty, so
            // callers never see a null-backed EventCallback.
            set
            {
                if (value.Equals(EventCallback<object[]>.Empty))
                {
                    // Clearing only nulls the field; EnsureSelectedRowsChangeHandled is not called
                    // on this path.
                    _selectedRowsChanged = null;
                }
                else if (!CompareEventCallbacks(value, _selectedRowsChanged, ref eventCallbacksCache))
                {
                    // This runs only when the incoming callback differs from the one recorded in
                    // eventCallbacksCache. Re-rendering with the same delegate skips both this
                    // call and the store below.
                    EnsureSelectedRowsChangeHandled();

                    _selectedRowsChanged = value;
                }
            }
        }

        [Parameter]
        public string? GridCreatedScript
        {
            get => _gridCreatedScript;
            set
            {
                // The value is never stored in _gridCreatedScript here. It only passes through
                // OnRefChanged, whose callback writes the resulting name to _gridCreatedRef and
                // marks "GridCreatedRef" dirty. That field is shared with the GridCreated
                // callback, so the two settings overwrite each other.
                OnRefChanged("GridCreated", null, value, true, false, (refName, _, _) => { _gridCreatedRef = refName; MarkPropDirty("GridCreatedRef"); });
            }
        }

        /// <summary>
        /// Fires before forOf directive is created.
        /// </summary>

        [Parameter]
        public EventCallback<IgbGridCreatedEventArgs> GridCreated
        {
            get
            {
                if (_gridCreated is null)
                {
                    return EventCallback<IgbGridCreatedEventArgs>.Empty;
                }

                return _gridCreated.Value;
            }

            set
            {
                if (value.Equals(EventCallback<IgbGridCreatedEventArgs>.Empty))
                {
                    // Clearing sets the field to null first, so SetHandler below receives null for
                    // both the callback and the per-args hook.
                    _gridCreated = null;
                    this.SetHandler<IgbGridCreatedEventArgs>(Name, "GridCreated", _gridCreated, null);
                    // Passing a null script value and a callback that writes null empties the
                    // shared GridCreatedRef. This overrides any name previously set through
                    // GridCreatedScript.
                    OnRefChanged("GridCreated", null, null, true, false, (refName, _, _) => { _gridCreatedRef = null; MarkPropDirty("GridCreatedRef"); });
                }
                else if (!CompareEventCallbacks(value, _gridCreated, ref eventCallbacksCache))
                {
                    // The field is assigned before SetHandler because SetHandler is handed
                    // _gridCreated, not value.
                    _gridCreated = value;
                    // The per-args hook is an empty lambda, so arguments reach the page only
                    // through the stored EventCallback.
                    this.SetHandler<IgbGridCreatedEventArgs>(Name, "GridCreated", _gridCreated, (args) =>
                    {
                    });
                    // With a .NET callback attached, the ref becomes the literal
                    // "event:::GridCreated" instead of a script name. GridCreatedScript writes the
                    // same _gridCreatedRef field, so whichever of the two was set last decides the
                    // ref.
                    OnRefChanged("GridCreated", null, "event:::GridCreated", true, false, (refName, _, _) => { _gridCreatedRef = refName; MarkPropDirty("GridCreatedRef"); });
                }
            }
        }

        [Parameter]
        public string? GridInitializedScript
        {
            get => _gridInitializedScript;
            set
            {
                // Shares _gridInitializedRef with the GridInitialized callback, and the last one
                // set wins. The value goes through OnRefChanged and is not assigned to
                // _gridInitializedScript here.
                OnRefChanged("GridInitialized", null, value, true, false, (refName, _, _) => { _gridInitializedRef = refName; MarkPropDirty("GridInitializedRef"); });
            }
        }

        /// <summary>
        /// Fires when grid in component is created.
        /// </summary>

        [Parameter]
        public EventCallback<IgbGridCreatedEventArgs> GridInitialized
        {
            get
            {
                if (_gridInitialized is null)
                {
                    return EventCallback<IgbGridCreatedEventArgs>.Empty;
                }

                return _gridInitialized.Value;
            }

            set
            {
                if (value.Equals(EventCallback<IgbGridCreatedEventArgs>.Empty))
                {
                    // Null before SetHandler, so the handler and hook are both cleared, then the
                    // shared ref is nulled.
                    _gridInitialized = null;
                    this.SetHandler<IgbGridCreatedEventArgs>(Name, "GridInitialized", _gridInitialized, null);
                    OnRefChanged("GridInitialized", null, null, true, false, (refName, _, _) => { _gridInitializedRef = null; MarkPropDirty("GridInitializedRef"); });
                }
                else if (!CompareEventCallbacks(value, _gridInitialized, ref eventCallbacksCache))
                {
                    // Assigned first because SetHandler reads the field, not value.
                    _gridInitialized = value;
                    this.SetHandler<IgbGridCreatedEventArgs>(Name, "GridInitialized", _gridInitialized, (args) =>
                    {
                    });
                    // Marks the ref with the literal "event:::GridInitialized", replacing any
                    // script name set through GridInitializedScript.
                    OnRefChanged("GridInitialized", null, "event:::GridInitialized", true, false, (refName, _, _) => { _gridInitializedRef = refName; MarkPropDirty("GridInitializedRef"); });
                }
            }
        }

        [Parameter]
        public string? DataPreLoadScript
        {
            get => _dataPreLoadScript;
            set
            {
                // Shares _dataPreLoadRef with the DataPreLoad callback, and the last one set wins.
                // The value is routed through OnRefChanged and not stored in _dataPreLoadScript
                // here.
                OnRefChanged("DataPreLoad", null, value, true, false, (refName, _, _) => { _dataPreLoadRef = refName; MarkPropDirty("DataPreLoadRef"); });
            }
        }

        /// <summary>
        /// Fires when new data is going to be loaded (virtual only).
        /// </summary>

        [Parameter]
        public EventCallback<IgbForOfStateEventArgs> DataPreLoad
        {
            get
            {
                if (_dataPreLoad is null)
                {
                    return EventCallback<IgbForOfStateEventArgs>.Empty;
                }

                return _dataPreLoad.Value;
            }

            set
            {
                if (value.Equals(EventCallback<IgbForOfStateEventArgs>.Empty))
                {
                    // Null before SetHandler, so both the handler and the hook are cleared, then
                    // _dataPreLoadRef is reset to null.
                    _dataPreLoad = null;
                    this.SetHandler<IgbForOfStateEventArgs>(Name, "DataPreLoad", _dataPreLoad, null);
                    OnRefChanged("DataPreLoad", null, null, true, false, (refName, _, _) => { _dataPreLoadRef = null; MarkPropDirty("DataPreLoadRef"); });
                }
                else if (!CompareEventCallbacks(value, _dataPreLoad, ref eventCallbacksCache))
                {
                    // Assigned before SetHandler, which is passed the field.
                    _dataPreLoad = value;
                    this.SetHandler<IgbForOfStateEventArgs>(Name, "DataPreLoad", _dataPreLoad, (args) =>
                    {
                    });
                    // Replaces any script ref with the literal "event:::DataPreLoad".
                    OnRefChanged("DataPreLoad", null, "event:::DataPreLoad", true, false, (refName, _, _) => { _dataPreLoadRef = refName; MarkPropDirty("DataPreLoadRef"); });
                }
            }
        }

        [Parameter]
        public string? FilteringExpressionsTreeChangeScript
        {
            get => _filteringExpressionsTreeChangeScript;
            set
            {
                // Shares _filteringExpressionsTreeChangeRef with the matching callback, and the
                // last one set wins. The value is not assigned to
                // _filteringExpressionsTreeChangeScript here.
                OnRefChanged("FilteringExpressionsTreeChange", null, value, true, false, (refName, _, _) => { _filteringExpressionsTreeChangeRef = refName; MarkPropDirty("FilteringExpressionsTreeChangeRef"); });
            }
        }

        /// <summary>
        /// Fires after the expressions tree is changed
        /// </summary>

        [Parameter]
        public EventCallback<IgbFilteringExpressionsTreeEventArgs> FilteringExpressionsTreeChange
        {
            get
            {
                if (_filteringExpressionsTreeChange is null)
                {
                    return EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty;
                }

                return _filteringExpressionsTreeChange.Value;
            }

            set
            {
                if (value.Equals(EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty))
                {
                    // Null first, so SetHandler clears the handler and the following call empties
                    // the shared ref.
                    _filteringExpressionsTreeChange = null;
                    this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(Name, "FilteringExpressionsTreeChange", _filteringExpressionsTreeChange, null);
                    OnRefChanged("FilteringExpressionsTreeChange", null, null, true, false, (refName, _, _) => { _filteringExpressionsTreeChangeRef = null; MarkPropDirty("FilteringExpressionsTreeChangeRef"); });
                }
                else if (!CompareEventCallbacks(value, _filteringExpressionsTreeChange, ref eventCallbacksCache))
                {
                    // Assigned before SetHandler, which reads the field.
                    _filteringExpressionsTreeChange = value;
                    this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(Name, "FilteringExpressionsTreeChange", _filteringExpressionsTreeChange, (args) =>
                    {
                    });
                    // Replaces any script ref with "event:::FilteringExpressionsTreeChange".
                    OnRefChanged("FilteringExpressionsTreeChange", null, "event:::FilteringExpressionsTreeChange", true, false, (refName, _, _) => { _filteringExpressionsTreeChangeRef = refName; MarkPropDirty("FilteringExpressionsTreeChangeRef"); });
                }
            }
        }

        [Parameter]
        public string? AdvancedFilteringExpressionsTreeChangeScript
        {
            get => _advancedFilteringExpressionsTreeChangeScript;
            set
            {
                // Shares _advancedFilteringExpressionsTreeChangeRef with the matching callback,
                // and the last one set wins. The value goes only through OnRefChanged.
                OnRefChanged("AdvancedFilteringExpressionsTreeChange", null, value, true, false, (refName, _, _) => { _advancedFilteringExpressionsTreeChangeRef = refName; MarkPropDirty("AdvancedFilteringExpressionsTreeChangeRef"); });
            }
        }

        /// <summary>
        /// Fires after the advanced filtering expressions tree is changed.
        /// </summary>

        [Parameter]
        public EventCallback<IgbFilteringExpressionsTreeEventArgs> AdvancedFilteringExpressionsTreeChange
        {
            get
            {
                if (_advancedFilteringExpressionsTreeChange is null)
                {
                    return EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty;
                }

                return _advancedFilteringExpressionsTreeChange.Value;
            }

            set
            {
                if (value.Equals(EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty))
                {
                    // Null first, so SetHandler clears the handler, then the shared ref is
                    // emptied.
                    _advancedFilteringExpressionsTreeChange = null;
                    this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(Name, "AdvancedFilteringExpressionsTreeChange", _advancedFilteringExpressionsTreeChange, null);
                    OnRefChanged("AdvancedFilteringExpressionsTreeChange", null, null, true, false, (refName, _, _) => { _advancedFilteringExpressionsTreeChangeRef = null; MarkPropDirty("AdvancedFilteringExpressionsTreeChangeRef"); });
                }
                else if (!CompareEventCallbacks(value, _advancedFilteringExpressionsTreeChange, ref eventCallbacksCache))
                {
                    // Assigned before SetHandler, which is passed the field.
                    _advancedFilteringExpressionsTreeChange = value;
                    this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(Name, "AdvancedFilteringExpressionsTreeChange", _advancedFilteringExpressionsTreeChange, (args) =>
                    {
                    });
                    // Replaces any script ref with
                    // "event:::AdvancedFilteringExpressionsTreeChange".
                    OnRefChanged("AdvancedFilteringExpressionsTreeChange", null, "event:::AdvancedFilteringExpressionsTreeChange", true, false, (refName, _, _) => { _advancedFilteringExpressionsTreeChangeRef = refName; MarkPropDirty("AdvancedFilteringExpressionsTreeChangeRef"); });
                }
            }
        }

        [Parameter]
        public string? GridScrollScript
        {
            get => _gridScrollScript;
            set
            {
                // The value is routed through OnRefChanged into _gridScrollRef, with
                // "GridScrollRef" marked dirty. The getter returns _gridScrollScript, which this
                // setter does not assign.
                OnRefChanged("GridScroll", null, value, true, false, (refName, _, _) => { _gridScrollRef = refName; MarkPropDirty("GridScrollRef"); });
            }
        }

        /// <summary>
        /// Finds first match of a given text in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='findNext']" />
        /// </summary>
        public async Task<double> FindNextAsync(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Each argument is converted to its string form and paired by position with a type
            // tag: text with "String" and the two flags with "bool". The raw result is then turned
            // into a double by ReturnToDouble.
            return ReturnToDouble(await InvokeMethod("findNext", new object[] {
                StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)
            }, new string[] {
                "String", "bool", "bool"
            }));
        }

        /// <summary>
        /// Finds first match of a given text in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='findNext']" />
        /// </summary>
        public double FindNext(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Synchronous twin of FindNextAsync. It must keep the same method name, argument order
            // and type tags, or the two variants will diverge.
            return ReturnToDouble(InvokeMethodSync("findNext", new object[] {
                StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)
            }, new string[] {
                "String", "bool", "bool"
            }));
        }
        
        /// <summary>
        /// Finds previous match of a given text in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='findPrev']" />
        /// </summary>
        public async Task<double> FindPrevAsync(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Same argument layout as findNext. Only the invoked method name differs.
            return ReturnToDouble(await InvokeMethod("findPrev", new object[] {
                StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)
            }, new string[] {
                "String", "bool", "bool"
            }));
        }

        /// <summary>
        /// Finds previous match of a given text in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='findPrev']" />
        /// </summary>
        public double FindPrev(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Synchronous twin of FindPrevAsync, with identical arguments and tags.
            return ReturnToDouble(InvokeMethodSync("findPrev", new object[] {
                StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)
            }, new string[] {
                "String", "bool", "bool"
            }));
        }
        
        /// <summary>
        /// Refreshes the in grid search
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='refreshSearch']" />
        /// </summary>
        public async Task<double> RefreshSearchAsync(bool updateActiveInfo = false, bool endEdit = false)
        {
            // Two flags, both tagged "bool", in the order updateActiveInfo then endEdit. Swapping
            // them silently changes behaviour, since both have the same type.
            return ReturnToDouble(await InvokeMethod("refreshSearch", new object[] {
                BooleanToString(updateActiveInfo), BooleanToString(endEdit)
            }, new string[] {
                "bool", "bool"
            }));
        }

        /// <summary>
        /// Refreshes the in grid search
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='refreshSearch']" />
        /// </summary>
        public double RefreshSearch(bool updateActiveInfo = false, bool endEdit = false)
        {
            // Synchronous twin of RefreshSearchAsync; keep the flag order identical.
            return ReturnToDouble(InvokeMethodSync("refreshSearch", new object[] {
                BooleanToString(updateActiveInfo), BooleanToString(endEdit)
            }, new string[] {
                "bool", "bool"
            }));
        }
        
        /// <summary>
        /// Clears the in grid search
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='clearSearch']" />
        /// </summary>
        public async Task ClearSearchAsync()
        {
             // Both arrays are empty rather than null, because the call takes no arguments.
             await InvokeMethod("clearSearch", new object[] {
                 
             }, new string[] {
                 
             }); 
        }

        /// <summary>
        /// Clears the in grid search
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='clearSearch']" />
        /// </summary>
        public void ClearSearch()
        {
            // Synchronous twin; the argument and tag arrays stay empty, not null.
            InvokeMethodSync("clearSearch", new object[] {
                
            }, new string[] {
                
            }); 
        }
        
        /// <summary>
        /// Gets the total width of the pinned area
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getPinnedWidth']" />
        /// </summary>
        public async Task GetPinnedWidthAsync(bool takeHidden = false)
        {
             await InvokeMethod("getPinnedWidth", new object[] {
                 BooleanToString(takeHidden)
             }, new string[] {
                 "bool"
             }); 
        }

        /// <summary>
        /// Gets the total width of the pinned area
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getPinnedWidth']" />
        /// </summary>
        public void GetPinnedWidth(bool takeHidden = false)
        {
            InvokeMethodSync("getPinnedWidth", new object[] {
                BooleanToString(takeHidden)
            }, new string[] {
                "bool"
            }); 
        }
        
        /// <summary>
        /// Selects the specified rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectRows']" />
        /// </summary>
        public async Task SelectRowsAsync(object[] rowIDs, bool clearCurrentSelection = false)
        {
             // The row IDs go through ObjectArrayToParam with an empty type tag, while the flag is
             // tagged "bool". The two arrays are matched by position, so adding or reordering an
             // argument means changing both.
             await InvokeMethod("selectRows", new object[] {
                 ObjectArrayToParam(rowIDs), BooleanToString(clearCurrentSelection)
             }, new string[] {
                 "", "bool"
             }); 
        }

        /// <summary>
        /// Selects the specified rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectRows']" />
        /// </summary>
        public void SelectRows(object[] rowIDs, bool clearCurrentSelection = false)
        {
            InvokeMethodSync("selectRows", new object[] {
                ObjectArrayToParam(rowIDs), BooleanToString(clearCurrentSelection)
            }, new string[] {
                "", "bool"
            }); 
        }
        
        /// <summary>
        /// Deselects the specified rows
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectRows']" />
        /// </summary>
        public async Task DeselectRowsAsync(object[] rowIDs)
        {
             // The single row ID array gets the same empty type tag as in SelectRows.
             await InvokeMethod("deselectRows", new object[] {
                 ObjectArrayToParam(rowIDs)
             }, new string[] {
                 ""
             }); 
        }

        /// <summary>
        /// Deselects the specified rows
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectRows']" />
        /// </summary>
        public void DeselectRows(object[] rowIDs)
        {
            InvokeMethodSync("deselectRows", new object[] {
                ObjectArrayToParam(rowIDs)
            }, new string[] {
                ""
            }); 
        }
        
        /// <summary>
        /// Selects all rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectAllRows']" />
        /// </summary>
        public async Task SelectAllRowsAsync(bool onlyFilterData = false)
        {
             // onlyFilterData defaults to false, which sends "bool" false in the single argument
             // slot.
             await InvokeMethod("selectAllRows", new object[] {
                 BooleanToString(onlyFilterData)
             }, new string[] {
                 "bool"
             }); 
        }

        /// <summary>
        /// Selects all rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectAllRows']" />
        /// </summary>
        public void SelectAllRows(bool onlyFilterData = false)
        {
            InvokeMethodSync("selectAllRows", new object[] {
                BooleanToString(onlyFilterData)
            }, new string[] {
                "bool"
            }); 
        }
        
        /// <summary>
        /// Deselects all rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectAllRows']" />
        /// </summary>
        public async Task DeselectAllRowsAsync(bool onlyFilterData = false)
        {
             // Same single-flag layout as selectAllRows.
             await InvokeMethod("deselectAllRows", new object[] {
                 BooleanToString(onlyFilterData)
             }, new string[] {
                 "bool"
             }); 
        }

        /// <summary>
        /// Deselects all rows in the grid
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectAllRows']" />
        /// </summary>
        public void DeselectAllRows(bool onlyFilterData = false)
        {
            InvokeMethodSync("deselectAllRows", new object[] {
                BooleanToString(onlyFilterData)
            }, new string[] {
                "bool"
            }); 
        }
        
        /// <summary>
        /// Clears all selected cells
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='clearCellSelection']" />
        /// </summary>
        public async Task ClearCellSelectionAsync()
        {
             await InvokeMethod("clearCellSelection", new object[] {
                 
             }, new string[] {
                 
             }); 
        }

        /// <summary>
        /// Clears all selected cells
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='clearCellSelection']" />
        /// </summary>
        public void ClearCellSelection()
        {
            InvokeMethodSync("clearCellSelection", new object[] {
                
            }, new string[] {
                
            }); 
        }
        
        /// <summary>
        /// Selects the specified cells
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectRange']" />
        /// </summary>
        public async Task SelectRangeAsync(IgbGridSelectionRange[] arg)
        {
             // The whole range array is converted once by ObjectArrayToParam and sent as one
             // "Json" argument, not one argument per range.
             await InvokeMethod("selectRange", new object[] {
                 ObjectArrayToParam(arg)
             }, new string[] {
                 "Json"
             }); 
        }

        /// <summary>
        /// Selects the specified cells
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectRange']" />
        /// </summary>
        public void SelectRange(IgbGridSelectionRange[] arg)
        {
            // Synchronous twin of SelectRangeAsync, with the same single "Json" argument.
            InvokeMethodSync("selectRange", new object[] {
                ObjectArrayToParam(arg)
            }, new string[] {
                "Json"
            }); 
        }
        
        /// <summary>
        /// Retrieves all selected ranges
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedRanges']" />
        /// </summary>
        public async Task<IgbGridSelectionRange[]?> GetSelectedRangesAsync()
        {
             // No arguments, so both arrays are empty.
             var result = await InvokeMethod("getSelectedRanges", new object[] {
                 
             }, new string[] {
                 
             });
             // A null result returns null at once, before any conversion is attempted.
             if (result == null)
                 return null;
            
            // If conversion yields null, the method also returns null, so callers get null rather
            // than an empty array in both failure cases.
            var arr = ReturnToObjectArray<IgbGridSelectionRange>(result);
            if (arr == null)
            {
                return null;
            }
            return arr;
        }

        /// <summary>
        /// Retrieves all selected ranges
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedRanges']" />
        /// </summary>
        public IgbGridSelectionRange[]? GetSelectedRanges()
        {
            var result = InvokeMethodSync("getSelectedRanges", new object[] {
                
            }, new string[] {
                
            });
            if (result == null)
                return null;
            
            // Same rule as the async variant: null from the call or from the conversion both
            // return null.
            var arr = ReturnToObjectArray<IgbGridSelectionRange>(result);
            if (arr == null)
            {
                return null;
            }
            return arr;
        }
        
        /// <summary>
        /// Retrieves all selected data
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedData']" />
        /// </summary>
        public async Task GetSelectedDataAsync(bool formatters = false, bool headers = false)
        {
             await InvokeMethod("getSelectedData", new object[] {
                 BooleanToString(formatters), BooleanToString(headers)
             }, new string[] {
                 "bool", "bool"
             }); 
        }

        /// <summary>
        /// Retrieves all selected data
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedData']" />
        /// </summary>
        public void GetSelectedData(bool formatters = false, bool headers = false)
        {
            InvokeMethodSync("getSelectedData", new object[] {
                BooleanToString(formatters), BooleanToString(headers)
            }, new string[] {
                "bool", "bool"
            }); 
        }
        
        /// <summary>
        /// Retrieves all selected columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectedColumns']" />
        /// </summary>
        public async Task<IgbColumn[]?> SelectedColumnsAsync()
        {

             var result = await InvokeMethod("selectedColumns", new object[] {
                 
             }, new string[] {
                 
             });
             if (result == null)
                 return null;
            // Converted to IgbColumn instances, with null from either step returned as null.
            var arr = ReturnToObjectArray<IgbColumn>(result);
            if (arr == null)
            {
                return null;
            }
            return arr;
        }

        /// <summary>
        /// Retrieves all selected columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectedColumns']" />
        /// </summary>
        public IgbColumn[]? SelectedColumns()
        {
            var result = InvokeMethodSync("selectedColumns", new object[] {
                
            }, new string[] {
                
            });
            if (result == null)
                return null;
            // Same null handling as SelectedColumnsAsync.
            var arr = ReturnToObjectArray<IgbColumn>(result);
            if (arr == null)
            {
                return null;
            }
            return arr;
        }
        
        /// <summary>
        /// Selects the specified columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectColumns']" />
        /// </summary>
        public async Task SelectColumnsAsync(string[] columns, bool clearCurrentSelection = false)
        {
             // The column names are passed as the raw string array tagged "StringArray", without
             // ObjectArrayToParam, unlike the row ID arrays in SelectRows.
             await InvokeMethod("selectColumns", new object[] {
                 columns, BooleanToString(clearCurrentSelection)
             }, new string[] {
                 "StringArray", "bool"
             }); 
        }

        /// <summary>
        /// Selects the specified columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectColumns']" />
        /// </summary>
        public void SelectColumns(string[] columns, bool clearCurrentSelection = false)
        {
            InvokeMethodSync("selectColumns", new object[] {
                columns, BooleanToString(clearCurrentSelection)
            }, new string[] {
                "StringArray", "bool"
            }); 
        }
        
        /// <summary>
        /// Deselects the specified columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectColumns']" />
        /// </summary>
        public async Task DeselectColumnsAsync(string[] columns)
        {
             // Column names go as a raw "StringArray", matching SelectColumns.
             await InvokeMethod("deselectColumns", new object[] {
                 columns
             }, new string[] {
                 "StringArray"
             }); 
        }

        /// <summary>
        /// Deselects the specified columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectColumns']" />
        /// </summary>
        public void DeselectColumns(string[] columns)
        {
            InvokeMethodSync("deselectColumns", new object[] {
                columns
            }, new string[] {
                "StringArray"
            }); 
        }
        
        /// <summary>
        /// Deselects all columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectAllColumns']" />
        /// </summary>
        public async Task DeselectAllColumnsAsync()
        {
             await InvokeMethod("deselectAllColumns", new object[] {
                 
             }, new string[] {
                 
             }); 
        }

        /// <summary>
        /// Deselects all columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='deselectAllColumns']" />
        /// </summary>
        public void DeselectAllColumns()
        {
            InvokeMethodSync("deselectAllColumns", new object[] {
                
            }, new string[] {
                
            }); 
        }
        
        /// <summary>
        /// Selects all columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectAllColumns']" />
        /// </summary>
        public async Task SelectAllColumnsAsync()
        {
             await InvokeMethod("selectAllColumns", new object[] {
                 
             }, new string[] {
                 
             }); 
        }

        /// <summary>
        /// Selects all columns
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='selectAllColumns']" />
        /// </summary>
        public void SelectAllColumns()
        {
            InvokeMethodSync("selectAllColumns", new object[] {
                
            }, new string[] {
                
            }); 
        }
        
        /// <summary>
        /// Retrieves the selected columns data as an array of objects
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedColumnsData']" />
        /// </summary>
        public async Task GetSelectedColumnsDataAsync(bool formatters = false, bool headers = false)
        {
             await InvokeMethod("getSelectedColumnsData", new object[] {
                 BooleanToString(formatters), BooleanToString(headers)
             }, new string[] {
                 "bool", "bool"
             }); 
        }

        /// <summary>
        /// Retrieves the selected columns data as an array of objects
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getSelectedColumnsData']" />
        /// </summary>
        public void GetSelectedColumnsData(bool formatters = false, bool headers = false)
        {
            InvokeMethodSync("getSelectedColumnsData", new object[] {
                BooleanToString(formatters), BooleanToString(headers)
            }, new string[] {
                "bool", "bool"
            }); 
        }
        
        /// <summary>
        /// Navigates to cell on the specified row / column
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='navigateTo']" />
        /// </summary>
        public async Task NavigateToAsync(double rowIndex, double visibleColIndex, object cb)
        {
             // Both indexes are sent as raw doubles tagged "Number". The callback object goes
             // through ObjectToParam and is tagged "Json".
             await InvokeMethod("navigateTo", new object[] {
                 rowIndex, visibleColIndex, ObjectToParam(cb)
             }, new string[] {
                 "Number", "Number", "Json"
             }); 
        }

        /// <summary>
        /// Navigates to cell on the specified row / column
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='navigateTo']" />
        /// </summary>
        public void NavigateTo(double rowIndex, double visibleColIndex, object cb)
        {
            // Synchronous twin of NavigateToAsync, with the same three positional tags.
            InvokeMethodSync("navigateTo", new object[] {
                rowIndex, visibleColIndex, ObjectToParam(cb)
            }, new string[] {
                "Number", "Number", "Json"
            }); 
        }
        
        /// <summary>
        /// Gets the cell next to the current one
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getNextCell']" />
        /// </summary>
        public async Task<IgbCellPosition?> GetNextCellAsync(double currRowIndex, double curVisibleColIndex, object callback)
        {
             // Same layout as navigateTo: two "Number" indexes followed by a "Json" callback.
             var result = await InvokeMethod("getNextCell", new object[] {
                 currRowIndex, curVisibleColIndex, ObjectToParam(callback)
             }, new string[] {
                 "Number", "Number", "Json"
             });
             if (result == null)
                 return null;
            
            // The explicit cast throws InvalidCastException if ConvertReturnValue yields a
            // non-null object of another type. A null conversion casts to null and is caught by
            // the check below.
            var returnValue = (IgbCellPosition)ConvertReturnValue(result, null, false);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the cell next to the current one
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getNextCell']" />
        /// </summary>
        public IgbCellPosition? GetNextCell(double currRowIndex, double curVisibleColIndex, object callback)
        {
            var result = InvokeMethodSync("getNextCell", new object[] {
                currRowIndex, curVisibleColIndex, ObjectToParam(callback)
            }, new string[] {
                "Number", "Number", "Json"
            });
            if (result == null)
                return null;
            
            // Same cast rule as the async variant: a non-null value of another type throws, and
            // null passes through to the null check.
            var returnValue = (IgbCellPosition)ConvertReturnValue(result, null, false);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Gets the cell preceding the current one
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getPreviousCell']" />
        /// </summary>
        public async Task<IgbCellPosition?> GetPreviousCellAsync(double currRowIndex, double curVisibleColIndex, object callback)
        {
             // Same argument layout as getNextCell; only the method name differs.
             var result = await InvokeMethod("getPreviousCell", new object[] {
                 currRowIndex, curVisibleColIndex, ObjectToParam(callback)
             }, new string[] {
                 "Number", "Number", "Json"
             });
             if (result == null)
                 return null;
            
            // Same cast rule as GetNextCellAsync: a non-null value of the wrong type throws, and
            // null falls through to the check below.
            var returnValue = (IgbCellPosition)ConvertReturnValue(result, null, false);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the cell preceding the current one
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='getPreviousCell']" />
        /// </summary>
        public IgbCellPosition? GetPreviousCell(double currRowIndex, double curVisibleColIndex, object callback)
        {
            var result = InvokeMethodSync("getPreviousCell", new object[] {
                currRowIndex, curVisibleColIndex, ObjectToParam(callback)
            }, new string[] {
                "Number", "Number", "Json"
            });
            if (result == null)
                return null;
            
            // Same cast rule as GetNextCell: only null or an IgbCellPosition gets past this line.
            var returnValue = (IgbCellPosition)ConvertReturnValue(result, null, false);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Opens the AdvanceFilteringDialog
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='openAdvancedFilteringDialog']" />
        /// </summary>
        public async Task OpenAdvancedFilteringDialogAsync(IgbOverlaySettings overlaySettings)
        {
             // The settings object is converted by ObjectToParam and sent as a single "Json"
             // argument.
             await InvokeMethod("openAdvancedFilteringDialog", new object[] {
                 ObjectToParam(overlaySettings)
             }, new string[] {
                 "Json"
             }); 
        }

        /// <summary>
        /// Opens the AdvanceFilteringDialog
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='openAdvancedFilteringDialog']" />
        /// </summary>
        public void OpenAdvancedFilteringDialog(IgbOverlaySettings overlaySettings)
        {
            InvokeMethodSync("openAdvancedFilteringDialog", new object[] {
                ObjectToParam(overlaySettings)
            }, new string[] {
                "Json"
            }); 
        }
        
        /// <summary>
        /// Closes the AdvanceFilteringDialog
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='closeAdvancedFilteringDialog']" />
        /// </summary>
        public async Task CloseAdvancedFilteringDialogAsync(bool applyChanges)
        {
             // applyChanges has no default, so callers must always state whether the dialog's
             // changes are kept.
             await InvokeMethod("closeAdvancedFilteringDialog", new object[] {
                 BooleanToString(applyChanges)
             }, new string[] {
                 "bool"
             }); 
        }

        /// <summary>
        /// Closes the AdvanceFilteringDialog
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='closeAdvancedFilteringDialog']" />
        /// </summary>
        public void CloseAdvancedFilteringDialog(bool applyChanges)
        {
            InvokeMethodSync("closeAdvancedFilteringDialog", new object[] {
                BooleanToString(applyChanges)
            }, new string[] {
                "bool"
            }); 
        }
        
        /// <summary>
        /// Initiates the grid via the exposed API
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='beginAddRowById']" />
        /// </summary>
        public async Task BeginAddRowByIdAsync(object rowID, bool asChild = false)
        {
             // rowID may be any object. It is converted by ObjectToParam and tagged "Json", while
             // asChild defaults to false and is tagged "bool".
             await InvokeMethod("beginAddRowById", new object[] {
                 ObjectToParam(rowID), BooleanToString(asChild)
             }, new string[] {
                 "Json", "bool"
             }); 
        }

        /// <summary>
        /// Initiates the grid via the exposed API
        /// <ig-doc doc-file="docs\controls\IgbGrid.md" path="/Methods/method[@name='beginAddRowById']" />
        /// </summary>
        public void BeginAddRowById(object rowID, bool asChild = false)
        {
            // Synchronous twin of BeginAddRowByIdAsync, with the same argument order and tags.
            InvokeMethodSync("beginAddRowById", new object[] {
                ObjectToParam(rowID), BooleanToString(asChild)
            }, new string[] {
                "Json", "bool"
            }); 
        }
    }
    
}
