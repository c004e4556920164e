using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the browser-side paginator. Parameter setters only store values and mark
    /// them dirty. SerializeCore later sends the dirty ones to the browser control under camelCase
    /// keys.
    /// </summary>
    public  class IgbPaginator : BaseRendererElement, IDisposable
    {
        private double _totalPages;
        private double _page;
        private double _perPage;
        private double _totalRecords;
        private double[] _selectOptions;
        private IgbOverlaySettings _overlaySettings;
        private IgbPaginatorResourceStrings _resourceStrings;
        private string _perPageChangeRef;
        private string _perPageChangeScript;
        private EventCallback<IgbNumberEventArgs>? _perPageChange;
        private string _pageChangeRef;
        private string _pageChangeScript;
        private EventCallback<IgbNumberEventArgs>? _pageChange;
        private string _pagingRef;
        private string _pagingScript;
        private EventCallback<IgbPageCancellableEventArgs>? _paging;
        private string _pagingDoneRef;
        private string _pagingDoneScript;
        private EventCallback<IgbPageEventArgs>? _pagingDone;
        public override string Type => "WebPaginator";
        /// <summary>
        /// Requests the paginator module once per runtime. The check stops repeated renders and
        /// several paginators on one page from asking for it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPaginatorModule.IsLoadRequested(IgBlazor))
            {
                IgbPaginatorModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Which of these parents cascade decides which owner collection this paginator joins; see
        /// OnInitializedAsync.
        /// </summary>
        [CascadingParameter(Name = "GridBaseDirectiveParent")]
        protected BaseRendererControl GridBaseDirectiveParent { get; set; }
        [CascadingParameter(Name = "RowIslandParent")]
        protected BaseRendererElement RowIslandParent { get; set; }
        [CascadingParameter(Name = "HierarchicalGridParent")]
        protected BaseRendererControl HierarchicalGridParent { get; set; }
        /// <summary>
        /// Uses exactly the conditions of OnInitializedAsync, so the paginator leaves each
        /// collection it joined. Changing one set of conditions without the other leaves a stale
        /// entry behind.
        /// </summary>
        public void Dispose()
        {
            if (GridBaseDirectiveParent != null)
            {
                ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentPaginationComponents.Remove(this);
            }
            if (RowIslandParent != null && GridBaseDirectiveParent == null)
            {
                ((IgbRowIsland)RowIslandParent).ContentPaginationComponents.Remove(this);
            }
            if (HierarchicalGridParent != null && RowIslandParent == null)
            {
                ((IgbHierarchicalGrid)HierarchicalGridParent).ContentPaginationComponents.Remove(this);
            }
        }
        /// <summary>
        /// Registers with the enclosing grid. A row island counts only when no grid base parent
        /// cascades, and a hierarchical grid only when no row island cascades. A paginator inside a
        /// row island therefore does not also join the outer hierarchical grid.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (GridBaseDirectiveParent != null)
            {
                ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentPaginationComponents.Add(this);
            }
            if (RowIslandParent != null && GridBaseDirectiveParent == null)
            {
                ((IgbRowIsland)RowIslandParent).ContentPaginationComponents.Add(this);
            }
            if (HierarchicalGridParent != null && RowIslandParent == null)
            {
                ((IgbHierarchicalGrid)HierarchicalGridParent).ContentPaginationComponents.Add(this);
            }
        }
        /// <summary>
        /// Every assignment leaves the property dirty, even one equal to the current value; the
        /// comparison only avoids marking it twice. An explicit 0 is still sent, while a property
        /// never assigned stays out of the serialized state.
        /// </summary>
        [Parameter]
        public double TotalPages
        {
            get { return _totalPages; }
            set
            {
                if (_totalPages != value || !IsPropDirty("TotalPages"))
                {
                    MarkPropDirty("TotalPages");
                }
                _totalPages = value;
            }
        }
        [Parameter]
        public double Page
        {
            get { return _page; }
            set
            {
                if (_page != value || !IsPropDirty("Page"))
                {
                    MarkPropDirty("Page");
                }
                _page = value;
            }
        }
        [Parameter]
        public double PerPage
        {
            get { return _perPage; }
            set
            {
                if (_perPage != value || !IsPropDirty("PerPage"))
                {
                    MarkPropDirty("PerPage");
                }
                _perPage = value;
            }
        }
        [Parameter]
        public double TotalRecords
        {
            get { return _totalRecords; }
            set
            {
                if (_totalRecords != value || !IsPropDirty("TotalRecords"))
                {
                    MarkPropDirty("TotalRecords");
                }
                _totalRecords = value;
            }
        }
        /// <summary>
        /// Equals compares array references here. A new array with the same contents counts as a
        /// change, but editing the current array in place without reassigning it marks nothing
        /// dirty.
        /// </summary>
        [Parameter]
        public double[] SelectOptions
        {
            get { return _selectOptions; }
            set
            {
                if (!Equals(_selectOptions, value) || !IsPropDirty("SelectOptions"))
                {
                    MarkPropDirty("SelectOptions");
                }
                _selectOptions = value;
            }
        }
        /// <summary>
        /// Marks the property dirty on every assignment, including null. The old settings are
        /// detached before the new ones are attached, so reassigning the same instance detaches and
        /// then reattaches it; null only detaches.
        /// </summary>
        [Parameter]
        public IgbOverlaySettings OverlaySettings
        {
            get { return _overlaySettings; }
            set
            {
                MarkPropDirty("OverlaySettings");
                if (_overlaySettings != null)
                {
                    DetachChild(_overlaySettings);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _overlaySettings = value;
            }
        }
        /// <summary>
        /// Same child handling as OverlaySettings: the assigned strings object becomes this
        /// element's child and the previous one is detached.
        /// </summary>
        [Parameter]
        public IgbPaginatorResourceStrings ResourceStrings
        {
            get { return _resourceStrings; }
            set
            {
                MarkPropDirty("ResourceStrings");
                if (_resourceStrings != null)
                {
                    DetachChild(_resourceStrings);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _resourceStrings = value;
            }
        }
        /// <summary>
        /// The answer comes from the browser-side control through ReturnToBoolean; it is not
        /// computed here from Page and TotalPages.
        /// </summary>
        public async Task<bool> GetIsLastPageAsync()
        {
            object retVal = await InvokeMethod("p:IsLastPage", new object[] { }, new string[] { }, null);
            return ReturnToBoolean(retVal);
        }
        /// <summary>
        /// Blocking counterpart of GetIsLastPageAsync; it waits on the browser call instead of
        /// awaiting it.
        /// </summary>
        public bool GetIsLastPage()
        {
            object retVal = InvokeMethodSync("p:IsLastPage", new object[] { }, new string[] { }, null);
            return ReturnToBoolean(retVal);
        }
        public async Task<bool> GetIsFirstPageAsync()
        {
            object retVal = await InvokeMethod("p:IsFirstPage", new object[] { }, new string[] { }, null);
            return ReturnToBoolean(retVal);
        }
        public bool GetIsFirstPage()
        {
            object retVal = InvokeMethodSync("p:IsFirstPage", new object[] { }, new string[] { }, null);
            return ReturnToBoolean(retVal);
        }
        public override object FindByName(string name)
        {
            object parentResult = base.FindByName(name);
            if (parentResult != null)
            {
                return parentResult;
            }
            object attachedObject = null;
            if (attachedObject != null)
            {
                return attachedObject;
            }
            return null;
        }
        /// <summary>
        /// The element goes through ObjectToParam and is tagged "Json" for the browser call.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        public async Task NextPageAsync()
        {
            await InvokeMethod("nextPage", new object[] { }, new string[] { }, null);
        }
        public void NextPage()
        {
            InvokeMethodSync("nextPage", new object[] { }, new string[] { }, null);
        }
        public async Task PreviousPageAsync()
        {
            await InvokeMethod("previousPage", new object[] { }, new string[] { }, null);
        }
        public void PreviousPage()
        {
            InvokeMethodSync("previousPage", new object[] { }, new string[] { }, null);
        }
        /// <summary>
        /// Moves to the given page through the browser-side control. The value is tagged "Number",
        /// which matches the double type of Page.
        /// </summary>
        public async Task PaginateAsync(double val)
        {
            await InvokeMethod("paginate", new object[] { val }, new string[] { "Number" }, null);
        }
        public void Paginate(double val)
        {
            InvokeMethodSync("paginate", new object[] { val }, new string[] { "Number" }, null);
        }
        /// <summary>
        /// Feeds the same perPageChangeRef, and the same dirty flag, as the PerPageChange callback
        /// setter.
        /// </summary>
        [Parameter]
        public string PerPageChangeScript
        {
            get { return _perPageChangeScript; }
            set
            {
                OnRefChanged("PerPageChange", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _perPageChangeRef = refName;
                    MarkPropDirty("PerPageChangeRef");
                }
                );
            }
        }
        /// <summary>
        /// Blazor assigns parameters on every parent render, so CompareEventCallbacks skips
        /// re-registering a callback equal to the current one. A non-empty callback is wired under
        /// the "event:::PerPageChange" ref. Assigning Empty removes the handler and clears the ref,
        /// and marks it dirty so the cleared value is sent as well.
        /// </summary>
        [Parameter]
        public EventCallback<IgbNumberEventArgs> PerPageChange    
        {
            // An unset callback reads back as EventCallback.Empty, never as null.
            get => _perPageChange == null ? EventCallback<IgbNumberEventArgs>.Empty : (EventCallback<IgbNumberEventArgs>)_perPageChange;
            set
            {
                if (!value.Equals(EventCallback<IgbNumberEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _perPageChange, ref eventCallbacksCache))
                    {
                        _perPageChange = value;
                        this.SetHandler<IgbNumberEventArgs>(Name, "PerPageChange", value, (args) =>
                        {
                        });
                        OnRefChanged("PerPageChange", null, "event:::PerPageChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _perPageChangeRef = refName;
                            MarkPropDirty("PerPageChangeRef");
                        }
                        );
                    }
                }
                else
                {
                    _perPageChange = null;
                    this.SetHandler<IgbNumberEventArgs>(Name, "PerPageChange", null, null);
                    OnRefChanged("PerPageChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _perPageChangeRef = null;
                        MarkPropDirty("PerPageChangeRef");
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Same pattern as PerPageChangeScript, for the page-change ref.
        /// </summary>
        [Parameter]
        public string PageChangeScript
        {
            get { return _pageChangeScript; }
            set
            {
                OnRefChanged("PageChange", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _pageChangeRef = refName;
                    MarkPropDirty("PageChangeRef");
                }
                );
            }
        }
        /// <summary>
        /// Same pattern as PerPageChange, under the "event:::PageChange" ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbNumberEventArgs> PageChange    
        {
            get => _pageChange == null ? EventCallback<IgbNumberEventArgs>.Empty : (EventCallback<IgbNumberEventArgs>)_pageChange;
            set
            {
                if (!value.Equals(EventCallback<IgbNumberEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _pageChange, ref eventCallbacksCache))
                    {
                        _pageChange = value;
                        this.SetHandler<IgbNumberEventArgs>(Name, "PageChange", value, (args) =>
                        {
                        });
                        OnRefChanged("PageChange", null, "event:::PageChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _pageChangeRef = refName;
                            MarkPropDirty("PageChangeRef");
                        }
                        );
                    }
                }
                else
                {
                    _pageChange = null;
                    this.SetHandler<IgbNumberEventArgs>(Name, "PageChange", null, null);
                    OnRefChanged("PageChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _pageChangeRef = null;
                        MarkPropDirty("PageChangeRef");
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Same pattern as PerPageChangeScript, for the paging ref.
        /// </summary>
        [Parameter]
        public string PagingScript
        {
            get { return _pagingScript; }
            set
            {
                OnRefChanged("Paging", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _pagingRef = refName;
                    MarkPropDirty("PagingRef");
                }
                );
            }
        }
        /// <summary>
        /// Same pattern as PerPageChange, but this event carries cancellable page args rather than
        /// number args.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPageCancellableEventArgs> Paging    
        {
            get => _paging == null ? EventCallback<IgbPageCancellableEventArgs>.Empty : (EventCallback<IgbPageCancellableEventArgs>)_paging;
            set
            {
                if (!value.Equals(EventCallback<IgbPageCancellableEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _paging, ref eventCallbacksCache))
                    {
                        _paging = value;
                        this.SetHandler<IgbPageCancellableEventArgs>(Name, "Paging", value, (args) =>
                        {
                        });
                        OnRefChanged("Paging", null, "event:::Paging", true, false, (refName, oldValue, newValue) =>
                        {
                            _pagingRef = refName;
                            MarkPropDirty("PagingRef");
                        }
                        );
                    }
                }
                else
                {
                    _paging = null;
                    this.SetHandler<IgbPageCancellableEventArgs>(Name, "Paging", null, null);
                    OnRefChanged("Paging", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _pagingRef = null;
                        MarkPropDirty("PagingRef");
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Same pattern as PerPageChangeScript, for the paging-done ref.
        /// </summary>
        [Parameter]
        public string PagingDoneScript
        {
            get { return _pagingDoneScript; }
            set
            {
                OnRefChanged("PagingDone", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _pagingDoneRef = refName;
                    MarkPropDirty("PagingDoneRef");
                }
                );
            }
        }
        /// <summary>
        /// Same pattern as PerPageChange, with page args, under the "event:::PagingDone" ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPageEventArgs> PagingDone    
        {
            get => _pagingDone == null ? EventCallback<IgbPageEventArgs>.Empty : (EventCallback<IgbPageEventArgs>)_pagingDone;
            set
            {
                if (!value.Equals(EventCallback<IgbPageEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _pagingDone, ref eventCallbacksCache))
                    {
                        _pagingDone = value;
                        this.SetHandler<IgbPageEventArgs>(Name, "PagingDone", value, (args) =>
                        {
                        });
                        OnRefChanged("PagingDone", null, "event:::PagingDone", true, false, (refName, oldValue, newValue) =>
                        {
                            _pagingDoneRef = refName;
                            MarkPropDirty("PagingDoneRef");
                        }
                        );
                    }
                }
                else
                {
                    _pagingDone = null;
                    this.SetHandler<IgbPageEventArgs>(Name, "PagingDone", null, null);
                    OnRefChanged("PagingDone", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _pagingDoneRef = null;
                        MarkPropDirty("PagingDoneRef");
                    }
                    );
                }
            }
        }
        /// <summary>
        /// Writes only dirty properties, so an unchanged paginator adds nothing beyond the base
        /// element's output. Callbacks never go out as delegates, only as ref strings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TotalPages"))
            {
                ser.AddNumberProp("totalPages", _totalPages);
            }
            if (IsPropDirty("Page"))
            {
                ser.AddNumberProp("page", _page);
            }
            if (IsPropDirty("PerPage"))
            {
                ser.AddNumberProp("perPage", _perPage);
            }
            if (IsPropDirty("TotalRecords"))
            {
                ser.AddNumberProp("totalRecords", _totalRecords);
            }
            if (IsPropDirty("SelectOptions"))
            {
                ser.AddDoubleArrayProp("selectOptions", _selectOptions);
            }
            if (IsPropDirty("OverlaySettings"))
            {
                ser.AddSerializableProp("overlaySettings", _overlaySettings);
            }
            if (IsPropDirty("ResourceStrings"))
            {
                ser.AddSerializableProp("resourceStrings", _resourceStrings);
            }
            // A ref cleared by removing its callback is still dirty, so its null value is written
            // here too.
            if (IsPropDirty("PerPageChangeRef"))
            {
                ser.AddStringProp("perPageChangeRef", _perPageChangeRef);
            }
            if (IsPropDirty("PageChangeRef"))
            {
                ser.AddStringProp("pageChangeRef", _pageChangeRef);
            }
            if (IsPropDirty("PagingRef"))
            {
                ser.AddStringProp("pagingRef", _pagingRef);
            }
            if (IsPropDirty("PagingDoneRef"))
            {
                ser.AddStringProp("pagingDoneRef", _pagingDoneRef);
            }
        }
    }
}
