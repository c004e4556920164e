using System;
using System.Dynamic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
public partial class IgbDomainChart : BaseRendererControl
{
    /// <summary>
    /// The settings properties below all follow one rule: the setter marks its own name dirty, then
    /// stores the value. The string passed to IsPropDirty and to MarkPropDirty must be the same, or
    /// the check and the mark refer to different entries.
    /// </summary>
    [Parameter]
    public double VerticalViewScrollbarCornerRadius
    {
        get
        {
            return this._verticalViewScrollbarCornerRadius;
        }
        set
        {
            // The name is marked dirty when the value changes and also on the first assignment,
            // even one equal to the current value. Marking is skipped only when the value is
            // unchanged and the name is already dirty.
            if (this._verticalViewScrollbarCornerRadius != value || !IsPropDirty("VerticalViewScrollbarCornerRadius"))
            {
                this.MarkPropDirty("VerticalViewScrollbarCornerRadius");
            }
            this._verticalViewScrollbarCornerRadius = value;
        }
    }

    [Parameter]
    public double VerticalViewScrollbarWidth
    {
        get
        {
            return this._verticalViewScrollbarWidth;
        }
        set
        {
            if (this._verticalViewScrollbarWidth != value || !IsPropDirty("VerticalViewScrollbarWidth"))
            {
                this.MarkPropDirty("VerticalViewScrollbarWidth");
            }
            this._verticalViewScrollbarWidth = value;
        }
    }

    [Parameter]
    public double VerticalViewScrollbarInset
    {
        get
        {
            return this._verticalViewScrollbarInset;
        }
        set
        {
            if (this._verticalViewScrollbarInset != value || !IsPropDirty("VerticalViewScrollbarInset"))
            {
                this.MarkPropDirty("VerticalViewScrollbarInset");
            }
            this._verticalViewScrollbarInset = value;
        }
    }

    [Parameter]
    public double VerticalViewScrollbarTrackStartInset
    {
        get
        {
            return this._verticalViewScrollbarTrackStartInset;
        }
        set
        {
            if (this._verticalViewScrollbarTrackStartInset != value || !IsPropDirty("VerticalViewScrollbarTrackStartInset"))
            {
                this.MarkPropDirty("VerticalViewScrollbarTrackStartInset");
            }
            this._verticalViewScrollbarTrackStartInset = value;
        }
    }

    [Parameter]
    public double VerticalViewScrollbarTrackEndInset
    {
        get
        {
            return this._verticalViewScrollbarTrackEndInset;
        }
        set
        {
            if (this._verticalViewScrollbarTrackEndInset != value || !IsPropDirty("VerticalViewScrollbarTrackEndInset"))
            {
                this.MarkPropDirty("VerticalViewScrollbarTrackEndInset");
            }
            this._verticalViewScrollbarTrackEndInset = value;
        }
    }

    [Parameter]
    public bool VerticalViewScrollbarShouldAddAutoTrackInsets
    {
        get
        {
            return this._verticalViewScrollbarShouldAddAutoTrackInsets;
        }
        set
        {
            // For a bool the rule reduces to this: once the name is dirty, setting the same value
            // again does nothing but store it.
            if (this._verticalViewScrollbarShouldAddAutoTrackInsets != value || !IsPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"))
            {
                this.MarkPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets");
            }
            this._verticalViewScrollbarShouldAddAutoTrackInsets = value;
        }
    }

    [Parameter]
    public double WindowRectMinWidth
    {
        get
        {
            return this._windowRectMinWidth;
        }
        set
        {
            // No bounds are enforced. A negative minimum is stored and marked like any other
            // value. Because NaN never equals itself, assigning NaN marks the name dirty on every
            // set.
            if (this._windowRectMinWidth != value || !IsPropDirty("WindowRectMinWidth"))
            {
                this.MarkPropDirty("WindowRectMinWidth");
            }
            this._windowRectMinWidth = value;
        }
    }

    [Parameter]
    public double WindowRectMinHeight
    {
        get
        {
            return this._windowRectMinHeight;
        }
        set
        {
            if (this._windowRectMinHeight != value || !IsPropDirty("WindowRectMinHeight"))
            {
                this.MarkPropDirty("WindowRectMinHeight");
            }
            this._windowRectMinHeight = value;
        }
    }

    [Parameter]
    public double WindowSizeMinWidth
    {
        get
        {
            return this._windowSizeMinWidth;
        }
        set
        {
            if (this._windowSizeMinWidth != value || !IsPropDirty("WindowSizeMinWidth"))
            {
                this.MarkPropDirty("WindowSizeMinWidth");
            }
            this._windowSizeMinWidth = value;
        }
    }

    [Parameter]
    public double WindowSizeMinHeight
    {
        get
        {
            return this._windowSizeMinHeight;
        }
        set
        {
            if (this._windowSizeMinHeight != value || !IsPropDirty("WindowSizeMinHeight"))
            {
                this.MarkPropDirty("WindowSizeMinHeight");
            }
            this._windowSizeMinHeight = value;
        }
    }

    /// <summary>
    /// The lookup order decides the result. The base lookup runs first, then each collection in the
    /// order listed, and the first collection that reports the name wins. A name held by two
    /// collections therefore always resolves to the earlier one. Null collections are skipped, and
    /// null is returned when nothing matches.
    /// </summary>
    public override object FindByName(string name)
    {
        // A match found by the base class shadows every collection below, so a child item cannot
        // take over a name the base already resolves.
        object chkC = base.FindByName(name);
        if (chkC != null)
        {
            return chkC;
        }
        object chkC2 = null;
        if (chkC2 != null)
        {
            return chkC2;
        }
        // HasName is checked before FindByName, so a collection that lacks the name never ends the
        // search. Without this guard the first non-null collection would return its own miss and
        // hide matches in the collections listed after it.
        if (this._dataToolTipValueFormatSpecifiers != null && this._dataToolTipValueFormatSpecifiers.HasName(name))
        {
            return this._dataToolTipValueFormatSpecifiers.FindByName(name);
        }
        if (this._dataToolTipHeaderFormatSpecifiers != null && this._dataToolTipHeaderFormatSpecifiers.HasName(name))
        {
            return this._dataToolTipHeaderFormatSpecifiers.FindByName(name);
        }
        if (this._sortDescriptions != null && this._sortDescriptions.HasName(name))
        {
            return this._sortDescriptions.FindByName(name);
        }
        if (this._groupSortDescriptions != null && this._groupSortDescriptions.HasName(name))
        {
            return this._groupSortDescriptions.FindByName(name);
        }
        if (this._groupDescriptions != null && this._groupDescriptions.HasName(name))
        {
            return this._groupDescriptions.FindByName(name);
        }
        if (this._filterExpressions != null && this._filterExpressions.HasName(name))
        {
            return this._filterExpressions.FindByName(name);
        }
        if (this._highlightFilterExpressions != null && this._highlightFilterExpressions.HasName(name))
        {
            return this._highlightFilterExpressions.FindByName(name);
        }
        if (this._summaryDescriptions != null && this._summaryDescriptions.HasName(name))
        {
            return this._summaryDescriptions.FindByName(name);
        }
        if (this._selectedSeriesItems != null && this._selectedSeriesItems.HasName(name))
        {
            return this._selectedSeriesItems.FindByName(name);
        }
        if (this._focusedSeriesItems != null && this._focusedSeriesItems.HasName(name))
        {
            return this._focusedSeriesItems.FindByName(name);
        }
        if (this._initialSortDescriptions != null && this._initialSortDescriptions.HasName(name))
        {
            return this._initialSortDescriptions.FindByName(name);
        }
        if (this._initialGroupSortDescriptions != null && this._initialGroupSortDescriptions.HasName(name))
        {
            return this._initialGroupSortDescriptions.FindByName(name);
        }
        if (this._initialGroupDescriptions != null && this._initialGroupDescriptions.HasName(name))
        {
            return this._initialGroupDescriptions.FindByName(name);
        }
        if (this._initialFilterExpressions != null && this._initialFilterExpressions.HasName(name))
        {
            return this._initialFilterExpressions.FindByName(name);
        }
        if (this._initialHighlightFilterExpressions != null && this._initialHighlightFilterExpressions.HasName(name))
        {
            return this._initialHighlightFilterExpressions.FindByName(name);
        }
        if (this._initialSummaryDescriptions != null && this._initialSummaryDescriptions.HasName(name))
        {
            return this._initialSummaryDescriptions.FindByName(name);
        }
        if (this._markerTypes != null && this._markerTypes.HasName(name))
        {
            return this._markerTypes.FindByName(name);
        }
        if (this._trendLineTypes != null && this._trendLineTypes.HasName(name))
        {
            return this._trendLineTypes.FindByName(name);
        }
        if (this._calloutsAllowedPositions != null && this._calloutsAllowedPositions.HasName(name))
        {
            return this._calloutsAllowedPositions.FindByName(name);
        }
        if (this._valueLines != null && this._valueLines.HasName(name))
        {
            return this._valueLines.FindByName(name);
        }
        return null;
    }

    /// <summary>
    /// Each command comes in an awaited form and a synchronous form that send the same browser
    /// method name. The second array holds one type hint per argument, in the same order, so its
    /// length must match the argument array. Objects pass through ObjectToParam and are tagged
    /// "Json".
    /// </summary>
    new public virtual async Task ProvideContainerAsync(global::System.Object container)
    {
        await this.InvokeMethod("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" });
    }
    /// <summary>
    /// This sends the same call through InvokeMethodSync and does not return a task.
    /// </summary>
    public virtual void ProvideContainer(global::System.Object container)
    {
        this.InvokeMethodSync("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" });
    }

    /// <summary>
    /// Because it is declared with new, this hides the base member with the same signature. A call
    /// made through a base-typed reference runs the base version, not this one.
    /// </summary>
    new public async Task DestroyAsync()
    {
        await this.InvokeMethod("destroy", new object[] { }, new string[] {});
    }
    new public void Destroy()
    {
        this.InvokeMethodSync("destroy", new object[] { }, new string[] {});
    }

    new public virtual async Task NotifyResizedAsync()
    {
        await this.InvokeMethod("notifyResized", new object[] { }, new string[] {});
    }
    public virtual void NotifyResized()
    {
        this.InvokeMethodSync("notifyResized", new object[] { }, new string[] {});
    }

    new public async Task NotifyVisualPropertiesChangedAsync()
    {
        await this.InvokeMethod("notifyVisualPropertiesChanged", new object[] { }, new string[] {});
    }
    new public void NotifyVisualPropertiesChanged()
    {
        this.InvokeMethodSync("notifyVisualPropertiesChanged", new object[] { }, new string[] {});
    }

    new public async Task FlushAsync()
    {
        await this.InvokeMethod("flush", new object[] { }, new string[] {});
    }
    new public void Flush()
    {
        this.InvokeMethodSync("flush", new object[] { }, new string[] {});
    }

    new public async Task HideToolTipAsync()
    {
        await this.InvokeMethod("hideToolTip", new object[] { }, new string[] {});
    }
    new public void HideToolTip()
    {
        this.InvokeMethodSync("hideToolTip", new object[] { }, new string[] {});
    }

    new public virtual async Task ReplayTransitionInAsync()
    {
        await this.InvokeMethod("replayTransitionIn", new object[] { }, new string[] {});
    }
    public virtual void ReplayTransitionIn()
    {
        this.InvokeMethodSync("replayTransitionIn", new object[] { }, new string[] {});
    }

    new public async Task OnDetachAsync()
    {
        await this.InvokeMethod("onDetach", new object[] { }, new string[] {});
    }
    new public void OnDetach()
    {
        this.InvokeMethodSync("onDetach", new object[] { }, new string[] {});
    }

    /// <summary>
    /// The number is passed unchanged with a "Number" hint. No range check is made here, so zero or
    /// negative values reach the browser as they are.
    /// </summary>
    new public async Task ZoomInAsync(global::System.Double v)
    {
        await this.InvokeMethod("zoomIn", new object[] {
        v}, new string[] { "Number" });
    }
    new public void ZoomIn(global::System.Double v)
    {
        this.InvokeMethodSync("zoomIn", new object[] {
        v}, new string[] { "Number" });
    }

    new public async Task ZoomOutAsync(global::System.Double v)
    {
        await this.InvokeMethod("zoomOut", new object[] {
        v}, new string[] { "Number" });
    }
    new public void ZoomOut(global::System.Double v)
    {
        this.InvokeMethodSync("zoomOut", new object[] {
        v}, new string[] { "Number" });
    }

    new public async Task ResetZoomAsync()
    {
        await this.InvokeMethod("resetZoom", new object[] { }, new string[] {});
    }
    new public void ResetZoom()
    {
        this.InvokeMethodSync("resetZoom", new object[] { }, new string[] {});
    }

    new public async Task NotifySeriesDataChangedAsync()
    {
        await this.InvokeMethod("notifySeriesDataChanged", new object[] { }, new string[] {});
    }
    new public void NotifySeriesDataChanged()
    {
        this.InvokeMethodSync("notifySeriesDataChanged", new object[] { }, new string[] {});
    }

    /// <summary>
    /// Arguments and hints pair up by position: the source and both items are sent as "Json" and
    /// the index as "Number". Reordering one array without the other would mislabel the values.
    /// </summary>
    new public virtual async Task NotifySetItemAsync(object source_,global::System.Int32 index,object oldItem,object newItem)
    {
        await this.InvokeMethod("notifySetItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(oldItem),
        this.ObjectToParam(newItem)}, new string[] { "Json","Number","Json","Json" });
    }
    public virtual void NotifySetItem(object source_,global::System.Int32 index,object oldItem,object newItem)
    {
        this.InvokeMethodSync("notifySetItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(oldItem),
        this.ObjectToParam(newItem)}, new string[] { "Json","Number","Json","Json" });
    }

    /// <summary>
    /// Only the source is sent, and no index or item accompanies a clear.
    /// </summary>
    new public virtual async Task NotifyClearItemsAsync(object source_)
    {
        await this.InvokeMethod("notifyClearItems", new object[] {
        this.ObjectToParam(source_)}, new string[] { "Json" });
    }
    public virtual void NotifyClearItems(object source_)
    {
        this.InvokeMethodSync("notifyClearItems", new object[] {
        this.ObjectToParam(source_)}, new string[] { "Json" });
    }

    /// <summary>
    /// The index is sent as given. No check against the size of the source is made before the call.
    /// </summary>
    new public virtual async Task NotifyInsertItemAsync(object source_,global::System.Int32 index,object newItem)
    {
        await this.InvokeMethod("notifyInsertItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(newItem)}, new string[] { "Json","Number","Json" });
    }
    public virtual void NotifyInsertItem(object source_,global::System.Int32 index,object newItem)
    {
        this.InvokeMethodSync("notifyInsertItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(newItem)}, new string[] { "Json","Number","Json" });
    }

    new public virtual async Task NotifyRemoveItemAsync(object source_,global::System.Int32 index,object oldItem)
    {
        await this.InvokeMethod("notifyRemoveItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(oldItem)}, new string[] { "Json","Number","Json" });
    }
    public virtual void NotifyRemoveItem(object source_,global::System.Int32 index,object oldItem)
    {
        this.InvokeMethodSync("notifyRemoveItem", new object[] {
        this.ObjectToParam(source_),
        index,
        this.ObjectToParam(oldItem)}, new string[] { "Json","Number","Json" });
    }

    [Parameter]
    public string SeriesAddedScript
    {
        get { return _seriesAddedScript; }
        // The script text goes to OnRefChanged. Its callback records the ref name and marks
        // SeriesAddedRef dirty, the same entry the event callback below uses, so whichever is
        // assigned last determines the ref.
        set { OnRefChanged("SeriesAdded", null, value, true, false, (refName, oldValue, newValue) => { _seriesAddedRef = refName; MarkPropDirty("SeriesAddedRef"); }); }
    }
    [Parameter]
    public EventCallback<IgbChartSeriesEventArgs> SeriesAdded
    {
        get { return _seriesAdded ?? EventCallback<IgbChartSeriesEventArgs>.Empty; }
        set
        {
            // Assigning Empty is how the handler is detached. It clears the stored callback,
            // removes the handler and resets the ref to null. The getter returns Empty rather than
            // null when nothing is attached.
            if (!value.Equals(EventCallback<IgbChartSeriesEventArgs>.Empty))
            {
                // Blazor assigns parameters again on each render of the parent. The handler and
                // ref are therefore re-registered only when CompareEventCallbacks reports a
                // different callback, and an equal callback leaves the registration as it is. The
                // shared eventCallbacksCache is passed by ref, so the comparison can update it.
                if (!CompareEventCallbacks<EventCallback<IgbChartSeriesEventArgs>?>(value, _seriesAdded, ref eventCallbacksCache))
                {
                    _seriesAdded = value;
                    SetHandler<IgbChartSeriesEventArgs>(Name, "SeriesAdded", value, args => {  });
                    // With a .NET callback attached, the ref is set from the fixed value
                    // "event:::SeriesAdded" instead of from a script name. The callback then
                    // records the ref name and marks SeriesAddedRef dirty.
                    OnRefChanged("SeriesAdded", null, "event:::SeriesAdded", true, false, (refName, oldValue, newValue) => { _seriesAddedRef = refName; MarkPropDirty("SeriesAddedRef"); });
                }
            }
            else
            {
                _seriesAdded = null;
                SetHandler<IgbChartSeriesEventArgs>(Name, "SeriesAdded", null, null);
                OnRefChanged("SeriesAdded", null, null, true, false, (refName, oldValue, newValue) => { _seriesAddedRef = null; MarkPropDirty("SeriesAddedRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesRemovedScript
    {
        get { return _seriesRemovedScript; }
        set { OnRefChanged("SeriesRemoved", null, value, true, false, (refName, oldValue, newValue) => { _seriesRemovedRef = refName; MarkPropDirty("SeriesRemovedRef"); }); }
    }
    [Parameter]
    public EventCallback<IgbChartSeriesEventArgs> SeriesRemoved
    {
        get { return _seriesRemoved ?? EventCallback<IgbChartSeriesEventArgs>.Empty; }
        set
        {
            // This follows the same attach and detach rule as SeriesAdded, keyed by the name
            // "SeriesRemoved".
            if (!value.Equals(EventCallback<IgbChartSeriesEventArgs>.Empty))
            {
                if (!CompareEventCallbacks<EventCallback<IgbChartSeriesEventArgs>?>(value, _seriesRemoved, ref eventCallbacksCache))
                {
                    _seriesRemoved = value;
                    SetHandler<IgbChartSeriesEventArgs>(Name, "SeriesRemoved", value, args => {  });
                    OnRefChanged("SeriesRemoved", null, "event:::SeriesRemoved", true, false, (refName, oldValue, newValue) => { _seriesRemovedRef = refName; MarkPropDirty("SeriesRemovedRef"); });
                }
            }
            else
            {
                _seriesRemoved = null;
                SetHandler<IgbChartSeriesEventArgs>(Name, "SeriesRemoved", null, null);
                OnRefChanged("SeriesRemoved", null, null, true, false, (refName, oldValue, newValue) => { _seriesRemovedRef = null; MarkPropDirty("SeriesRemovedRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesPointerEnterScript
    {
        get { return _seriesPointerEnterScript; }
        set { OnRefChanged("SeriesPointerEnter", null, value, true, false, (refName, oldValue, newValue) => { _seriesPointerEnterRef = refName; MarkPropDirty("SeriesPointerEnterRef"); }); }
    }
    [Parameter]
    public EventCallback<IgbDomainChartSeriesPointerEventArgs> SeriesPointerEnter
    {
        get { return _seriesPointerEnter ?? EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty; }
        set
        {
            // This follows the same rule as SeriesAdded. Empty detaches, and only a callback that
            // compares as different is re-registered.
            if (!value.Equals(EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty))
            {
                if (!CompareEventCallbacks<EventCallback<IgbDomainChartSeriesPointerEventArgs>?>(value, _seriesPointerEnter, ref eventCallbacksCache))
                {
                    _seriesPointerEnter = value;
                    SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerEnter", value, args => {  });
                    OnRefChanged("SeriesPointerEnter", null, "event:::SeriesPointerEnter", true, false, (refName, oldValue, newValue) => { _seriesPointerEnterRef = refName; MarkPropDirty("SeriesPointerEnterRef"); });
                }
            }
            else
            {
                _seriesPointerEnter = null;
                SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerEnter", null, null);
                OnRefChanged("SeriesPointerEnter", null, null, true, false, (refName, oldValue, newValue) => { _seriesPointerEnterRef = null; MarkPropDirty("SeriesPointerEnterRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesPointerLeaveScript
    {
        get { return _seriesPointerLeaveScript; }
        set { OnRefChanged("SeriesPointerLeave", null, value, true, false, (refName, oldValue, newValue) => { _seriesPointerLeaveRef = refName; MarkPropDirty("SeriesPointerLeaveRef"); }); }
    }
    [Parameter]
    public EventCallback<IgbDomainChartSeriesPointerEventArgs> SeriesPointerLeave
    {
        get { return _seriesPointerLeave ?? EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty; }
        set
        {
            if (!value.Equals(EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty))
            {
                if (!CompareEventCallbacks<EventCallback<IgbDomainChartSeriesPointerEventArgs>?>(value, _seriesPointerLeave, ref eventCallbacksCache))
                {
                    _seriesPointerLeave = value;
                    SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerLeave", value, args => {  });
                    OnRefChanged("SeriesPointerLeave", null, "event:::SeriesPointerLeave", true, false, (refName, oldValue, newValue) => { _seriesPointerLeaveRef = refName; MarkPropDirty("SeriesPointerLeaveRef"); });
                }
            }
            else
            {
                _seriesPointerLeave = null;
                SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerLeave", null, null);
                OnRefChanged("SeriesPointerLeave", null, null, true, false, (refName, oldValue, newValue) => { _seriesPointerLeaveRef = null; MarkPropDirty("SeriesPointerLeaveRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesPointerMoveScript
    {
        get { return _seriesPointerMoveScript; }
        set { OnRefChanged("SeriesPointerMove", null, value, true, false, (refName, oldValue, newValue) => { _seriesPointerMoveRef = refName; MarkPropDirty("SeriesPointerMoveRef"); }); }
    }
    /// <summary>
    /// This one is a plain Action rather than an EventCallback. Null detaches it, and a new
    /// delegate is registered only when it differs from the stored one by delegate equality.
    /// Registration goes through SetActionHandler instead of SetHandler.
    /// </summary>
    [Parameter]
    public Action<IgbDomainChartSeriesPointerEventArgs> SeriesPointerMove
    {
        get { return _seriesPointerMove; }
        set
        {
            if (value != null)
            {
                if (value != _seriesPointerMove)
                {
                    _seriesPointerMove = value;
                    SetActionHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerMove", value, args => {  });
                    OnRefChanged("SeriesPointerMove", null, "event:::SeriesPointerMove", true, false, (refName, oldValue, newValue) => { _seriesPointerMoveRef = refName; MarkPropDirty("SeriesPointerMoveRef"); });
                }
            }
            else
            {
                _seriesPointerMove = null;
                SetActionHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerMove", null, null);
                OnRefChanged("SeriesPointerMove", null, null, true, false, (refName, oldValue, newValue) => { _seriesPointerMoveRef = null; MarkPropDirty("SeriesPointerMoveRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesPointerDownScript
    {
        get { return _seriesPointerDownScript; }
        set { OnRefChanged("SeriesPointerDown", null, value, true, false, (refName, oldValue, newValue) => { _seriesPointerDownRef = refName; MarkPropDirty("SeriesPointerDownRef"); }); }
    }
    [Parameter]
    public EventCallback<IgbDomainChartSeriesPointerEventArgs> SeriesPointerDown
    {
        get { return _seriesPointerDown ?? EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty; }
        set
        {
            if (!value.Equals(EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty))
            {
                if (!CompareEventCallbacks<EventCallback<IgbDomainChartSeriesPointerEventArgs>?>(value, _seriesPointerDown, ref eventCallbacksCache))
                {
                    _seriesPointerDown = value;
                    SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerDown", value, args => {  });
                    OnRefChanged("SeriesPointerDown", null, "event:::SeriesPointerDown", true, false, (refName, oldValue, newValue) => { _seriesPointerDownRef = refName; MarkPropDirty("SeriesPointerDownRef"); });
                }
            }
            else
            {
                _seriesPointerDown = null;
                SetHandler<IgbDomainChartSeriesPointerEventArgs>(Name, "SeriesPointerDown", null, null);
                OnRefChanged("SeriesPointerDown", null, null, true, false, (refName, oldValue, newValue) => { _seriesPointerDownRef = null; MarkPropDirty("SeriesPointerDownRef"); });
            }
        }
    }

    [Parameter]
    public string SeriesPointerUpScript
    {
        get { return _seriesPointerUpScript; }
        set { OnRefChanged("SeriesPointerUp", null, value, true, false, (refName, oldValue, newValue) => { _seriesPointerUpRef = refName; MarkPropDirty("SeriesPointerUpRef"); }); }
    }

}
}
