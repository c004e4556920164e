using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDomainChart : BaseRendererControl
    {
        /// <summary>
        /// Assigning EventCallback.Empty clears the stored callback, the handler and the ref. Any
        /// other value re-registers only when CompareEventCallbacks reports a change. The handler
        /// attaches the incoming CurrentItems as a child tagged "FocusedSeriesItems". It stores
        /// them through the property setter when UseDirectRender is set, and in the backing field
        /// otherwise. It then propagates the change out.
        /// </summary>
        [Parameter]
        public EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs> FocusedSeriesItemsChanged { get { return this._focusedSeriesItemsChanged == null ? EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty : this._focusedSeriesItemsChanged.Value; } set { if (!value.Equals(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty)) { if (!CompareEventCallbacks(new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>?(value), this._focusedSeriesItemsChanged, ref this.eventCallbacksCache)) { this._focusedSeriesItemsChanged = new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>?(value); this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "FocusedSeriesItemsChanged", new EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>?(value), (args)=>{IgbChartSelectedItemCollection toSet = null; toSet = args.CurrentItems; if (toSet != null) {this.AttachChild(toSet);toSet.PropertyName = "FocusedSeriesItems";}if (this.UseDirectRender){this.FocusedSeriesItems = toSet;}else{this._focusedSeriesItems = toSet;}this.OnPropertyPropagatedOut(this.Name, "FocusedSeriesItems");}); this.OnRefChanged("FocusedSeriesItemsChanged", null, "event:::FocusedSeriesItemsChanged", true, false, (refName, oldValue, newValue)=>{this._focusedSeriesItemsChangedRef= refName; this.MarkPropDirty("FocusedSeriesItemsChangedRef"); }); } } else { this._focusedSeriesItemsChanged = default(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>?); this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "FocusedSeriesItemsChanged", default(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>?), null); this.OnRefChanged("FocusedSeriesItemsChanged", null, null, true, false, (refName, oldValue, newValue)=>{this._focusedSeriesItemsChangedRef = null; this.MarkPropDirty("FocusedSeriesItemsChangedRef"); }); } } }

        /// <summary>
        /// This setter and the FilterStringErrorsParsing callback register under the same ref name
        /// and both write _filterStringErrorsParsingRef, so whichever was set last is the one used.
        /// </summary>
        [Parameter]
        public string FilterStringErrorsParsingScript { get{ return this._filterStringErrorsParsingScript; }set{this._filterStringErrorsParsingScript = value; this.OnRefChanged("FilterStringErrorsParsing", null, value, true, false, (refName, oldValue, newValue)=>{this._filterStringErrorsParsingRef= refName; this.MarkPropDirty("FilterStringErrorsParsingRef"); });} }
        /// <summary>
        /// The handler keeps no local state, unlike FocusedSeriesItemsChanged. Assigning Empty
        /// clears the callback and also resets the shared ref, which drops any script name set
        /// before.
        /// </summary>
        [Parameter]
        public EventCallback<IgbFilterStringErrorsParsingEventArgs> FilterStringErrorsParsing { get { return this._filterStringErrorsParsing == null ? EventCallback<IgbFilterStringErrorsParsingEventArgs>.Empty : this._filterStringErrorsParsing.Value; } set { if (!value.Equals(EventCallback<IgbFilterStringErrorsParsingEventArgs>.Empty)) { if (!CompareEventCallbacks(new EventCallback<IgbFilterStringErrorsParsingEventArgs>?(value), this._filterStringErrorsParsing, ref this.eventCallbacksCache)) { this._filterStringErrorsParsing = new EventCallback<IgbFilterStringErrorsParsingEventArgs>?(value); this.SetHandler<IgbFilterStringErrorsParsingEventArgs>(this.Name, "FilterStringErrorsParsing", new EventCallback<IgbFilterStringErrorsParsingEventArgs>?(value), (args)=>{}); this.OnRefChanged("FilterStringErrorsParsing", null, "event:::FilterStringErrorsParsing", true, false, (refName, oldValue, newValue)=>{this._filterStringErrorsParsingRef= refName; this.MarkPropDirty("FilterStringErrorsParsingRef"); }); } } else { this._filterStringErrorsParsing = default(EventCallback<IgbFilterStringErrorsParsingEventArgs>?); this.SetHandler<IgbFilterStringErrorsParsingEventArgs>(this.Name, "FilterStringErrorsParsing", default(EventCallback<IgbFilterStringErrorsParsingEventArgs>?), null); this.OnRefChanged("FilterStringErrorsParsing", null, null, true, false, (refName, oldValue, newValue)=>{this._filterStringErrorsParsingRef = null; this.MarkPropDirty("FilterStringErrorsParsingRef"); }); } } }
    }
}
