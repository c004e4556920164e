using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Axis base for category axes. It keeps gap, overlap, clustering, item-count and data-source
    /// settings, sends only the changed ones to the browser-side chart and forwards queries and
    /// data-change notices to it.
    /// </summary>
    public class IgbCategoryAxisBase : IgbAxis
    {
        private string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;
        private int _itemsCount;
        private double _gap;
        private double _maximumGap;
        private double _minimumGapSize;
        private double _overlap;
        private bool _useClusteringMode;
        private string _itemsCountChangedRef;
        private string _itemsCountChangedScript;
        private System.Action<int> _ItemsCountChanged;
        #region Constructor
        public IgbCategoryAxisBase()
        {
        }
		 #endregion

        public override string Type {
            get => "CategoryAxisBase";
        }

        #region Properties
        /// <summary>
        /// Gets or sets a reference to `HTMLElement` or `any[]`, it is the data for categories.
        /// </summary>
        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set 
            {
                var oldRef = _dataSource;
                // The value is also re-marked when the property is not yet dirty, so the first
                // assignment is always sent, even when it equals the current value.
                if (oldRef != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    // Only the ref name produced by OnRefChanged reaches the browser, through the
                    // DataSourceRef dirty flag in SerializeCore. The object itself is never
                    // written by the serializer.
                    OnRefChanged("DataSource", oldRef, value, false, false, (string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); });
                }
            }
        }
        /// <summary>
        /// Gets or sets a reference to `HTMLElement` or `any[]`, it is the data for categories.
        /// </summary>
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set 
            {
                var oldVal = _dataSourceScript;
                // Shares the "DataSource" dirty key with the DataSource property, so the object
                // and the script form are one setting. Whichever was assigned last supplies the
                // ref name.
                if (oldVal != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSourceScript = value;
                    // Passes true where the DataSource setter passes false. That flag is the only
                    // difference between the two registrations.
                    OnRefChanged("DataSource", oldVal, value, true, false, (string refName, object old, object newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); });
                }
            }
        }
        /// <summary>
        /// Gets or sets the number of items this axis has based on the current state. The default value is `1`.
        /// </summary>
        [Parameter]
        public int ItemsCount
        {
            get
            {
                return _itemsCount;
            }
            set 
            {
                // != on the old value lets an assignment of the same number still be sent while
                // the property is not yet dirty. The field is stored either way, so the serializer
                // always reads the latest value.
                if (_itemsCount != value || !IsPropDirty("ItemsCount"))
                {
                    MarkPropDirty("ItemsCount");
                }
                _itemsCount = value;
            }
        }
        /// <summary>
        /// Gets the number of items this axis has based on the current state asynchronously.
        /// </summary>
        public async Task<int> GetCurrentItemsCountAsync()
        {
            // Reads the count from the browser-side chart rather than the cached field. The result
            // reflects the chart's current state, which can differ from the last ItemsCount that
            // was assigned.
            var ret = await InvokeMethod("p:ItemsCount");
            return ReturnToInt(ret);
        }
        /// <summary>
        /// Gets the number of items this axis has based on the current state.
        /// </summary>
        public int GetCurrentItemsCount()
        {
            // This is the blocking counterpart of GetCurrentItemsCountAsync and goes through
            // InvokeMethodSync.
            var ret = InvokeMethodSync("p:ItemsCount");
            return ReturnToInt(ret);
        }
        /// <summary>
        /// Gets or sets the gap between adjacent columns/bars/spans in multi-series charts. The default value is `1`.
        /// </summary>
        [Parameter]
        public double Gap
        {
            get
            {
                return _gap;
            }
            set 
            {
                // For doubles, NaN != NaN is true, so assigning NaN marks the property dirty on
                // every set.
                if (_gap != value || !IsPropDirty("Gap"))
                {
                    MarkPropDirty("Gap");
                }
                _gap = value;
            }
        }
        /// <summary>
        /// Gets or sets the maximum gap proportional to the width of a category in multi-series charts. The default value is `0.08`.
        /// </summary>
        [Parameter]
        public double MaximumGap
        {
            get
            {
                return _maximumGap;
            }
            set 
            {
                if (_maximumGap != value || !IsPropDirty("MaximumGap"))
                {
                    MarkPropDirty("MaximumGap");
                }
                _maximumGap = value;
            }
        }
        /// <summary>
        /// Gets or sets the minimum size of the series spaces before elements begin to overlap in multi-series charts. The default value is `2`.
        /// </summary>
        [Parameter]
        public double MinimumGapSize
        {
            get
            {
                return _minimumGapSize;
            }
            set 
            {
                if (_minimumGapSize != value || !IsPropDirty("MinimumGapSize"))
                {
                    MarkPropDirty("MinimumGapSize");
                }
                _minimumGapSize = value;
            }
        }
        /// <summary>
        /// Gets or sets the degree of the overlapping of the series in multi-series charts. The default value is `0`.
        /// </summary>
        [Parameter]
        public double Overlap
        {
            get
            {
                return _overlap;
            }
            set 
            {
                if (_overlap != value || !IsPropDirty("Overlap"))
                {
                    MarkPropDirty("Overlap");
                }
                _overlap = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the `ClusteringModeEnabled` property should be used. The default value is `false`;
        /// </summary>
        [Parameter]
        public bool UseClusteringMode
        {
            get
            {
                return _useClusteringMode;
            }
            set 
            {
                if (_useClusteringMode != value || !IsPropDirty("UseClusteringMode"))
                {
                    MarkPropDirty("UseClusteringMode");
                }
                _useClusteringMode = value;
            }
        }
        #endregion
        /// <summary>
        /// Finds a child element (or `this`) by a name. Returns `undefined` if not found.
        /// </summary>
        public override object FindByName(string name)
        {
            // A match from the base lookup is returned first.
            var fromBase = base.FindByName(name);
            if(fromBase != null) {
                return fromBase;
            }
            object fromThis = null;
            if(fromThis != null) {
                return fromThis;
            }
            return null;
        }
        /// <summary>
        /// Calculates and returns the full data range of the axis, as if the minimum and maximum were not set.
        /// </summary>
        public override async Task<double[]> GetFullRangeAsync()
        {
            // The range comes from the browser-side chart, so it reflects the data even when
            // minimum and maximum are set.
            var ret = await InvokeMethod("getFullRange");
            return ReturnToDoubleArray(ret);
        }
        /// <summary>
        /// Calculates and returns the full data range of the axis, as if the minimum and maximum were not set.
        /// </summary>
        public override double[] GetFullRange()
        {
            var ret = InvokeMethodSync("getFullRange");
            return ReturnToDoubleArray(ret);
        }
        /// <summary>
        /// Returns the bounding box that contains the area of the category at the specified point. Set `useInterpolation` to
        /// `true` if you want to evaluate the exact category at the specified point when the axis categorizes the value (e.g. datetime), otherwise
        /// set `false` to ignore the exact value and calculate the category based only on the `singularWidth` argument.
        /// In this case, `singularWidth` determines the width of the bounding box for non-categorized axis.
        /// </summary>
        public virtual async Task<Rect> GetCategoryBoundingBoxAsync(Point point, bool useInterpolation, double singularWidth)
        {
            // The argument array and the type-tag array are parallel and must keep the same length
            // and order. The point travels as JSON and the flag as a string.
            var ret = await InvokeMethod("getCategoryBoundingBox", new object[]{PointToJson(point) /* Point */, BooleanToString(useInterpolation) /* Boolean */, singularWidth /* Number */}, new string[]{"String", "bool", "Number"});
            return JsonToRect(ret);
        }
        /// <summary>
        /// Returns the bounding box that contains the area of the category at the specified point. Set `useInterpolation` to
        /// `true` if you want to evaluate the exact category at the specified point when the axis categorizes the value (e.g. datetime), otherwise
        /// set `false` to ignore the exact value and calculate the category based only on the `singularWidth` argument.
        /// In this case, `singularWidth` determines the width of the bounding box for non-categorized axis.
        /// </summary>
        public virtual Rect GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            var ret = InvokeMethodSync("getCategoryBoundingBox", new object[]{PointToJson(point) /* Point */, BooleanToString(useInterpolation) /* Boolean */, singularWidth /* Number */}, new string[]{"String", "bool", "Number"});
            return JsonToRect(ret);
        }
        /// <summary>
        /// Asynchronously Calculates the bounding box of a category at the specified point.The bounding box's width spans the area of
        /// the category on the horizontal direction, or the height of the area if `isVertical` is `true`.
        /// If `useInterpolation` is set to `true`, the value of the axis at the specified point is used to calculate the bounding box,
        /// especially when the axis is categorized (e.g. for datetime and logarithmic axes), while `false` bases the calculation on the
        /// exact point. The `singularWidth` argument determines the width of the bounding box for non-categorized axis, e.g. for
        /// numeric axis, because a rectangle is always returned.
        /// </summary>
        public virtual async Task<Rect> GetCategoryBoundingBoxHelperAsync(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            // Four arguments go with four tags. isVertical is converted to a string in the same
            // way as useInterpolation.
            var ret = await InvokeMethod("getCategoryBoundingBoxHelper", new object[]{PointToJson(point) /* Point */, BooleanToString(useInterpolation) /* Boolean */, singularWidth /* Number */, BooleanToString(isVertical) /* Boolean */}, new string[]{"String", "bool", "Number", "bool"});
            return JsonToRect(ret);
        }
        /// <summary>
        /// Calculates the bounding box of a category at the specified point.The bounding box's width spans the area of
        /// the category on the horizontal direction, or the height of the area if `isVertical` is `true`.
        /// If `useInterpolation` is set to `true`, the value of the axis at the specified point is used to calculate the bounding box,
        /// especially when the axis is categorized (e.g. for datetime and logarithmic axes), while `false` bases the calculation on the
        /// exact point. The `singularWidth` argument determines the width of the bounding box for non-categorized axis, e.g. for
        /// numeric axis, because a rectangle is always returned.
        /// </summary>
        public virtual Rect GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            var ret = InvokeMethodSync("getCategoryBoundingBoxHelper", new object[]{PointToJson(point) /* Point */, BooleanToString(useInterpolation) /* Boolean */, singularWidth /* Number */, BooleanToString(isVertical) /* Boolean */}, new string[]{"String", "bool", "Number", "bool"});
            return JsonToRect(ret);
        }
        /// <summary>
        /// Unscales and returns the unscaled value from the scaled value.
        /// The `zoomSlider` property makes use of this method.
        /// Returns `NaN` when the axis is not bound to zoomSlider.
        /// This method is not supported for categorized axes.
        /// </summary>
        public virtual async Task<double> UnscaleValueAsync(double unscaledValue)
        {
            // The single number is passed as is, tagged "Number". A NaN result from the chart is
            // returned unchanged.
            var ret = await InvokeMethod("unscaleValue", new object[]{unscaledValue /* Number */}, new string[]{"Number"});
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// Unscales and returns the unscaled value from the scaled value.
        /// The `zoomSlider` property makes use of this method.
        /// Returns `NaN` when the axis is not bound to zoomSlider.
        /// This method is not supported for categorized axes.
        /// </summary>
        public virtual double UnscaleValue(double unscaledValue)
        {
            var ret = InvokeMethodSync("unscaleValue", new object[]{unscaledValue /* Number */}, new string[]{"Number"});
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// Notifies the axis that an item has been set on the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public async Task NotifySetItemAsync(int index, object oldItem, object newItem)
        {
            // The items are converted with ObjectToParam and tagged "Json", so they must be
            // serializable. The index goes unchanged as a number.
            await InvokeMethod("notifySetItem", new object[]{index /* Number */, ObjectToParam(oldItem) /* Json */, ObjectToParam(newItem) /* Json */}, new string[]{"Number", "Json", "Json"});
        }
        /// <summary>
        /// Notifies the axis that an item has been set on the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            // The return value is discarded. The call only blocks until the browser side has
            // handled the notice.
            var ret = InvokeMethodSync("notifySetItem", new object[]{index /* Number */, ObjectToParam(oldItem) /* Json */, ObjectToParam(newItem) /* Json */}, new string[]{"Number", "Json", "Json"});
        }
        /// <summary>
        /// Notifies the axis that all items have been cleared on the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public async Task NotifyClearItemsAsync()
        {
            // Has no arguments. The browser side re-reads the data source state after the clear.
            await InvokeMethod("notifyClearItems");
        }
        /// <summary>
        /// Notifies the axis that all items have been cleared on the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public void NotifyClearItems()
        {
            var ret = InvokeMethodSync("notifyClearItems");
        }
        /// <summary>
        /// Notifies the axis that an item has been inserted into the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public async Task NotifyInsertItemAsync(int index, object newItem)
        {
            await InvokeMethod("notifyInsertItem", new object[]{index /* Number */, ObjectToParam(newItem) /* Json */}, new string[]{"Number", "Json"});
        }
        /// <summary>
        /// Notifies the axis that an item has been inserted into the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public void NotifyInsertItem(int index, object newItem)
        {
            var ret = InvokeMethodSync("notifyInsertItem", new object[]{index /* Number */, ObjectToParam(newItem) /* Json */}, new string[]{"Number", "Json"});
        }
        /// <summary>
        /// Notifies the axis that an item has been removed into the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public async Task NotifyRemoveItemAsync(int index, object oldItem)
        {
            await InvokeMethod("notifyRemoveItem", new object[]{index /* Number */, ObjectToParam(oldItem) /* Json */}, new string[]{"Number", "Json"});
        }
        /// <summary>
        /// Notifies the axis that an item has been removed into the underlying data source. The axis then
        /// re-evaluates and applies any of its properties that are bound to the underlying data source.
        /// This method should be used only when the underlying data source is not observable.
        /// </summary>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            var ret = InvokeMethodSync("notifyRemoveItem", new object[]{index /* Number */, ObjectToParam(oldItem) /* Json */}, new string[]{"Number", "Json"});
        }
        #region Events
		/// <summary>
		/// `Event:` emitted when the `itemsCount` property changes.
		/// `Cancelable:` false
		/// </summary>
        [Parameter]
        public string ItemsCountChangedScript
        {
            get
            {
                return _itemsCountChangedScript;
            }
            set 
            {
                // The old value is always passed as null, so each assignment re-registers the
                // script ref even when the text is unchanged.
                OnRefChanged("ItemsCountChange", null, value, true, false, (string refName, object oldValue, object newValue) => { _itemsCountChangedRef = refName; MarkPropDirty("ItemsCountChangeRef"); });
            }
        }
		/// <summary>
		/// `Event:` emitted when the `itemsCount` property changes.
		/// `Cancelable:` false
		/// </summary>
        [Parameter]
        public System.Action<int> ItemsCountChanged
        {
            get
            {
                return _ItemsCountChanged;
            }
            set
            {
                // Null removes the handler and clears the event ref. Assigning the same delegate
                // again does nothing, so the handler is not registered twice.
                if(value == null) {
                    _ItemsCountChanged = null;
                    this.SetActionHandlerSimple<int>(Name, "ItemsCountChange", null, (iv) => ReturnToInt(iv), null);
                    OnRefChanged("ItemsCountChange", null, null, true, false, (string refName, object oldValue, object newValue) => { _itemsCountChangedRef = null; MarkPropDirty("ItemsCountChangeRef"); });
                } else if(value != _ItemsCountChanged) {
                    _ItemsCountChanged = value;
                    // Writes the count reported by the browser straight into the field, bypassing
                    // the ItemsCount setter, so the local value follows the chart without marking
                    // ItemsCount dirty and sending the same number back.
                    this.SetActionHandlerSimple<int>(Name, "ItemsCountChange", value, (iv) => ReturnToInt(iv), (e) => { _itemsCount = e; });
                    // The ref value here is a fixed event name rather than a script, so the
                    // browser side routes the event back to the .NET handler registered above.
                    OnRefChanged("ItemsCountChange", null, "event:::ItemsCountChange", true, false, (string refName, object oldValue, object newValue) => { _itemsCountChangedRef = refName; MarkPropDirty("ItemsCountChangeRef"); });
                }
            }
        }
        #endregion
        /// <summary>
        /// The base properties are written first, then only the properties that were marked dirty
        /// since the last pass. The camel-case keys must match the browser-side property names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            // The data source is sent as the ref name captured by OnRefChanged, not as the data
            // itself.
            if (IsPropDirty("DataSourceRef")) {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("ItemsCount")) {
                ser.AddNumberProp("itemsCount", _itemsCount);
            }
            if (IsPropDirty("Gap")) {
                ser.AddNumberProp("gap", _gap);
            }
            if (IsPropDirty("MaximumGap")) {
                ser.AddNumberProp("maximumGap", _maximumGap);
            }
            if (IsPropDirty("MinimumGapSize")) {
                ser.AddNumberProp("minimumGapSize", _minimumGapSize);
            }
            if (IsPropDirty("Overlap")) {
                ser.AddNumberProp("overlap", _overlap);
            }
            if (IsPropDirty("UseClusteringMode")) {
                ser.AddBooleanProp("useClusteringMode", _useClusteringMode);
            }
            // Carries the event ref set by ItemsCountChanged or ItemsCountChangedScript. A null
            // ref is sent after the handler has been cleared.
            if (IsPropDirty("ItemsCountChangeRef")) {
                ser.AddStringProp("itemsCountChangeRef", _itemsCountChangedRef);
            }
        }

    }
}
