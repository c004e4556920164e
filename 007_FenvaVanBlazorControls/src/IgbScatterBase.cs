using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;
#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Scatter series base with numeric X and Y axes. Every setting is kept in a field plus a dirty
    /// flag, and only flagged settings reach the browser side through SerializeCore. Queries are
    /// forwarded as named method calls in async and blocking pairs that must stay in step.
    /// </summary>
    public class IgbScatterBase : IgbMarkerSeries
    {
        /// <summary>
        /// Ref name reported by OnRefChanged for the X axis. This, not the axis object, is what
        /// gets serialized.
        /// </summary>
        private string _xAxisRef;

        private FenvaVan.Blazor.Controls.IgbNumericXAxis _xAxis;

        private string _xAxisScript;

        private string? _xAxisName;

        /// <summary>
        /// Ref name reported by OnRefChanged for the Y axis. This is written by both YAxis and
        /// YAxisScript.
        /// </summary>
        private string _yAxisRef;

        private FenvaVan.Blazor.Controls.IgbNumericYAxis _yAxis;

        private string _yAxisScript;

        private string? _yAxisName;

        private string? _xMemberPath;

        private string? _yMemberPath;

        private string? _highlightedXMemberPath;

        private string? _highlightedYMemberPath;

        private string? _xMemberAsLegendLabel;

        private string? _yMemberAsLegendLabel;

        private string? _xMemberAsLegendUnit;

        private string? _yMemberAsLegendUnit;

        private TrendLineType _trendLineType;

        private string? _trendLineBrush;

        private string? _actualTrendLineBrush;

        private double _trendLineThickness;

        private double[] _trendLineDashArray;

        private int _trendLinePeriod;

        private CollisionAvoidanceType _markerCollisionAvoidance;

        private int _trendLineZIndex;

        private int _maximumMarkers;

        private ScatterItemSearchMode _itemSearchMode;

        private int _itemSearchThreshold;

        private ScatterItemSearchMode _actualItemSearchMode;

        private bool _isCustomScatterStyleAllowed;

        private bool _isCustomScatterMarkerStyleAllowed;

        /// <summary>
        /// Set both by AssigningScatterStyleScript and by AssigningScatterStyle. It is null once
        /// the handler is cleared.
        /// </summary>
        private string? _assigningScatterStyleRef;

        private string? _assigningScatterStyleScript;

        private Action<IgbAssigningScatterStyleEventArgs>? _assigningScatterStyle;

        /// <summary>
        /// Set both by AssigningScatterMarkerStyleScript and by AssigningScatterMarkerStyle. It is
        /// null once the handler is cleared.
        /// </summary>
        private string? _assigningScatterMarkerStyleRef;

        private string? _assigningScatterMarkerStyleScript;

        private Action<IgbAssigningScatterMarkerStyleEventArgs>? _assigningScatterMarkerStyle;

        public override string Type
        {
            get
            {
                return "ScatterBase";
            }
        }

        [Parameter]
        public IgbNumericXAxis XAxis
        {
            get
            {
                return _xAxis;
            }
            set
            {
                var oldValue = _xAxis;
                // The test also passes when the value is unchanged but the property is not yet
                // dirty, so the first assignment is always recorded, even null over null. Axis
                // objects are compared by reference.
                if (oldValue != value || !IsPropDirty("XAxis"))
                {
                    MarkPropDirty("XAxis");
                    _xAxis = value;
                    // The callback, not this setter, updates _xAxisRef and flags XAxisRef, which
                    // is the key SerializeCore checks. Flagging only XAxis would send nothing for
                    // the axis.
                    OnRefChanged("XAxis", oldValue, value, false, true, (refName, old, newValue) =>
                    {
                        _xAxisRef = refName;
                        MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string XAxisScript
        {
            get
            {
                return _xAxisScript;
            }
            set
            {
                var oldValue = _xAxisScript;
                // This setter shares the XAxis flag and the _xAxisRef slot with XAxis, so
                // whichever of the two last reports a ref name decides what is serialized.
                if (oldValue != value || !IsPropDirty("XAxis"))
                {
                    MarkPropDirty("XAxis");
                    OnRefChanged("XAxis", oldValue, value, true, true, (refName, old, newValue) =>
                    {
                        _xAxisRef = refName;
                        MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string? XAxisName
        {
            get
            {
                return _xAxisName;
            }
            set
            {
                // Setting the name marks nothing dirty and is not serialized. It only takes effect
                // when BindAxes runs and finds an axis with this name.
                _xAxisName = value;
            }
        }

        [Parameter]
        public IgbNumericYAxis YAxis
        {
            get
            {
                return _yAxis;
            }
            set
            {
                var oldValue = _yAxis;
                if (oldValue != value || !IsPropDirty("YAxis"))
                {
                    MarkPropDirty("YAxis");
                    _yAxis = value;
                    OnRefChanged("YAxis", oldValue, value, false, true, (refName, old, newValue) =>
                    {
                        _yAxisRef = refName;
                        MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string YAxisScript
        {
            get
            {
                return _yAxisScript;
            }
            set
            {
                var oldValue = _yAxisScript;
                if (oldValue != value || !IsPropDirty("YAxis"))
                {
                    MarkPropDirty("YAxis");
                    OnRefChanged("YAxis", oldValue, value, true, true, (refName, old, newValue) =>
                    {
                        _yAxisRef = refName;
                        MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string? YAxisName
        {
            get
            {
                return _yAxisName;
            }
            set
            {
                _yAxisName = value;
            }
        }

        [Parameter]
        public string? XMemberPath
        {
            get
            {
                return _xMemberPath;
            }
            set
            {
                // Once the flag is set, later assignments only update the field. The value sent is
                // whatever the field holds when SerializeCore runs.
                if (_xMemberPath != value || !IsPropDirty("XMemberPath"))
                {
                    MarkPropDirty("XMemberPath");
                }
                _xMemberPath = value;
            }
        }

        [Parameter]
        public string? YMemberPath
        {
            get
            {
                return _yMemberPath;
            }
            set
            {
                if (_yMemberPath != value || !IsPropDirty("YMemberPath"))
                {
                    MarkPropDirty("YMemberPath");
                }
                _yMemberPath = value;
            }
        }

        [Parameter]
        public string? HighlightedXMemberPath
        {
            get
            {
                return _highlightedXMemberPath;
            }
            set
            {
                if (_highlightedXMemberPath != value || !IsPropDirty("HighlightedXMemberPath"))
                {
                    MarkPropDirty("HighlightedXMemberPath");
                }
                _highlightedXMemberPath = value;
            }
        }

        [Parameter]
        public string? HighlightedYMemberPath
        {
            get
            {
                return _highlightedYMemberPath;
            }
            set
            {
                if (_highlightedYMemberPath != value || !IsPropDirty("HighlightedYMemberPath"))
                {
                    MarkPropDirty("HighlightedYMemberPath");
                }
                _highlightedYMemberPath = value;
            }
        }

        [Parameter]
        public string? XMemberAsLegendLabel
        {
            get
            {
                return _xMemberAsLegendLabel;
            }
            set
            {
                if (_xMemberAsLegendLabel != value || !IsPropDirty("XMemberAsLegendLabel"))
                {
                    MarkPropDirty("XMemberAsLegendLabel");
                }
                _xMemberAsLegendLabel = value;
            }
        }

        [Parameter]
        public string? YMemberAsLegendLabel
        {
            get
            {
                return _yMemberAsLegendLabel;
            }
            set
            {
                if (_yMemberAsLegendLabel != value || !IsPropDirty("YMemberAsLegendLabel"))
                {
                    MarkPropDirty("YMemberAsLegendLabel");
                }
                _yMemberAsLegendLabel = value;
            }
        }

        [Parameter]
        public string? XMemberAsLegendUnit
        {
            get
            {
                return _xMemberAsLegendUnit;
            }
            set
            {
                if (_xMemberAsLegendUnit != value || !IsPropDirty("XMemberAsLegendUnit"))
                {
                    MarkPropDirty("XMemberAsLegendUnit");
                }
                _xMemberAsLegendUnit = value;
            }
        }

        [Parameter]
        public string? YMemberAsLegendUnit
        {
            get
            {
                return _yMemberAsLegendUnit;
            }
            set
            {
                if (_yMemberAsLegendUnit != value || !IsPropDirty("YMemberAsLegendUnit"))
                {
                    MarkPropDirty("YMemberAsLegendUnit");
                }
                _yMemberAsLegendUnit = value;
            }
        }

        [Parameter]
        public TrendLineType TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                // Enum values are not checked, so an integer cast to TrendLineType outside its
                // named members is stored and sent as is.
                if (_trendLineType != value || !IsPropDirty("TrendLineType"))
                {
                    MarkPropDirty("TrendLineType");
                }
                _trendLineType = value;
            }
        }

        [Parameter]
        public string? TrendLineBrush
        {
            get
            {
                return _trendLineBrush;
            }
            set
            {
                if (_trendLineBrush != value || !IsPropDirty("TrendLineBrush"))
                {
                    MarkPropDirty("TrendLineBrush");
                }
                _trendLineBrush = value;
            }
        }

        [Parameter]
        public string? ActualTrendLineBrush
        {
            get
            {
                return _actualTrendLineBrush;
            }
            set
            {
                if (_actualTrendLineBrush != value || !IsPropDirty("ActualTrendLineBrush"))
                {
                    MarkPropDirty("ActualTrendLineBrush");
                }
                _actualTrendLineBrush = value;
            }
        }

        [Parameter]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                // A NaN thickness never equals the stored value, so assigning NaN always marks the
                // property dirty.
                if (_trendLineThickness != value || !IsPropDirty("TrendLineThickness"))
                {
                    MarkPropDirty("TrendLineThickness");
                }
                _trendLineThickness = value;
            }
        }

        [Parameter]
        public double[] TrendLineDashArray
        {
            get
            {
                return _trendLineDashArray;
            }
            set
            {
                // Arrays compare by reference, so changing elements of the current array in place
                // is not seen as a change. Assign a new array for it to be recorded.
                if (_trendLineDashArray != value || !IsPropDirty("TrendLineDashArray"))
                {
                    MarkPropDirty("TrendLineDashArray");
                }
                _trendLineDashArray = value;
            }
        }

        [Parameter]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                // Any int, including zero or a negative number, is stored and sent without
                // validation.
                if (_trendLinePeriod != value || !IsPropDirty("TrendLinePeriod"))
                {
                    MarkPropDirty("TrendLinePeriod");
                }
                _trendLinePeriod = value;
            }
        }

        [Parameter]
        public CollisionAvoidanceType MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                if (_markerCollisionAvoidance != value || !IsPropDirty("MarkerCollisionAvoidance"))
                {
                    MarkPropDirty("MarkerCollisionAvoidance");
                }
                _markerCollisionAvoidance = value;
            }
        }

        [Parameter]
        public int TrendLineZIndex
        {
            get
            {
                return _trendLineZIndex;
            }
            set
            {
                if (_trendLineZIndex != value || !IsPropDirty("TrendLineZIndex"))
                {
                    MarkPropDirty("TrendLineZIndex");
                }
                _trendLineZIndex = value;
            }
        }

        [Parameter]
        public int MaximumMarkers
        {
            get
            {
                return _maximumMarkers;
            }
            set
            {
                // No range check: zero, a negative number or any other int is stored and sent as
                // given.
                if (_maximumMarkers != value || !IsPropDirty("MaximumMarkers"))
                {
                    MarkPropDirty("MaximumMarkers");
                }
                _maximumMarkers = value;
            }
        }

        [Parameter]
        public ScatterItemSearchMode ItemSearchMode
        {
            get
            {
                return _itemSearchMode;
            }
            set
            {
                if (_itemSearchMode != value || !IsPropDirty("ItemSearchMode"))
                {
                    MarkPropDirty("ItemSearchMode");
                }
                _itemSearchMode = value;
            }
        }

        [Parameter]
        public int ItemSearchThreshold
        {
            get
            {
                return _itemSearchThreshold;
            }
            set
            {
                // The threshold is sent as given, with no range check.
                if (_itemSearchThreshold != value || !IsPropDirty("ItemSearchThreshold"))
                {
                    MarkPropDirty("ItemSearchThreshold");
                }
                _itemSearchThreshold = value;
            }
        }

        [Parameter]
        public ScatterItemSearchMode ActualItemSearchMode
        {
            get
            {
                return _actualItemSearchMode;
            }
            set
            {
                if (_actualItemSearchMode != value || !IsPropDirty("ActualItemSearchMode"))
                {
                    MarkPropDirty("ActualItemSearchMode");
                }
                _actualItemSearchMode = value;
            }
        }

        [Parameter]
        public bool IsCustomScatterStyleAllowed
        {
            get
            {
                return _isCustomScatterStyleAllowed;
            }
            set
            {
                if (_isCustomScatterStyleAllowed != value || !IsPropDirty("IsCustomScatterStyleAllowed"))
                {
                    MarkPropDirty("IsCustomScatterStyleAllowed");
                }
                _isCustomScatterStyleAllowed = value;
            }
        }

        [Parameter]
        public bool IsCustomScatterMarkerStyleAllowed
        {
            get
            {
                return _isCustomScatterMarkerStyleAllowed;
            }
            set
            {
                if (_isCustomScatterMarkerStyleAllowed != value || !IsPropDirty("IsCustomScatterMarkerStyleAllowed"))
                {
                    MarkPropDirty("IsCustomScatterMarkerStyleAllowed");
                }
                _isCustomScatterMarkerStyleAllowed = value;
            }
        }

        /// <summary>
        /// Resolves XAxisName and YAxisName against the given axes after the base class has bound
        /// its own. Axes must not be null. The loops do not stop at the first match, so when
        /// several axes share a name the last one wins. A matched axis of the wrong kind makes the
        /// cast throw InvalidCastException.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);
            for (int i = 0; i < Axes.Length; i++) {
                // A null or empty name is skipped before comparing. It matches nothing and leaves
                // the current axis in place, so an axis whose Name is also empty is never picked.
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName) {
                    // Assigns through the property, not the field, so the ref callback runs and
                    // XAxisRef is flagged for serialization.
                    this.XAxis = (IgbNumericXAxis)Axes[i];
                }
            }
            for (int i = 0; i < Axes.Length; i++) {
                if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[i].Name == this.YAxisName) {
                    this.YAxis = (IgbNumericYAxis)Axes[i];
                }
            }
        }

        /// <summary>
        /// Adds no lookups of its own. The result is exactly what the base class finds, or null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var _ret = base.FindByName(name);
            if (_ret != null) {
                return _ret;
            }
            return null;
        }
        /// <summary>
        /// Gets the item value at the specified item and the specified member path.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="memberPathName">The member path name to check.</param>
        public override async Task<object?> GetItemValueAsync(object? item, string memberPathName)
        {
            // The method name is the browser-side member called. The tag array runs parallel to
            // the arguments and must keep the same order and length. Items go through
            // ObjectToParam under Json, and names go through StringToString under String.
            var _retval = (object)await InvokeMethod("getItemValue", new object?[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            // A missing reply and a reply that converts to null both come back as null.
            if (_retval == null) {
                return null;
            }
            var _result = ReturnToObject<object>(_retval);
            if (_result == null) {
                return null;
            }
            return _result;
        }

        /// <summary>
        /// Gets the item value at the specified item and the specified member path.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="memberPathName">The member path name to check.</param>
        public override object? GetItemValue(object? item, string memberPathName)
        {
            // Blocking twin of GetItemValueAsync. Both must call the same method name with the
            // same arguments and tags.
            var _retval = (object)InvokeMethodSync("getItemValue", new object?[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            if (_retval == null) {
                return null;
            }
            var _result = ReturnToObject<object>(_retval);
            if (_result == null) {
                return null;
            }
            return _result;
        }
        /// <summary>
        /// Gets the member path value at the specified member path.
        /// </summary>
        /// <param name="memberPathName">The member path name to check.</param>
        public override async Task<string?> GetMemberPathValueAsync(string memberPathName)
        {
            var _retval = (object)await InvokeMethod("getMemberPathValue", new object?[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(_retval);
        }

        /// <summary>
        /// Gets the member path value at the specified member path.
        /// </summary>
        /// <param name="memberPathName">The member path name to check.</param>
        public override string? GetMemberPathValue(string memberPathName)
        {
            var _retval = (object)InvokeMethodSync("getMemberPathValue", new object?[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(_retval);
        }
        /// <summary>
        /// Gets the marker bounding box of the item (if any) in place at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override async Task<Rect> GetSeriesValueMarkerBoundingBoxAsync(Point world)
        {
            // PointToJson output is tagged String here, as in every world-point query in this
            // class.
            var _retval = (object)await InvokeMethod("getSeriesValueMarkerBoundingBox", new object?[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(_retval);
        }

        /// <summary>
        /// Gets the marker bounding box of the item (if any) in place at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            var _retval = (object)InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object?[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(_retval);
        }
        /// <summary>
        /// Checks whether the given axis can be used as Y axis.
        /// </summary>
        /// <param name="axis">The axis to check.</param>
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            var _retval = (object)await InvokeMethod("canUseAsYAxis", new object?[] { ObjectToParam(axis) }, new string[] { "Json" });
            // Not an override. The axis is sent as Json whatever its type.
            return ReturnToBoolean(_retval);
        }

        /// <summary>
        /// Checks whether the given axis can be used as Y axis.
        /// </summary>
        /// <param name="axis">The axis to check.</param>
        public bool CanUseAsYAxis(object axis)
        {
            var _retval = (object)InvokeMethodSync("canUseAsYAxis", new object?[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(_retval);
        }
        /// <summary>
        /// Checks whether the given axis can be used as X axis.
        /// </summary>
        /// <param name="axis">The axis to check.</param>
        public async Task<bool> CanUseAsXAxisAsync(object axis)
        {
            var _retval = (object)await InvokeMethod("canUseAsXAxis", new object?[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(_retval);
        }

        /// <summary>
        /// Checks whether the given axis can be used as X axis.
        /// </summary>
        /// <param name="axis">The axis to check.</param>
        public bool CanUseAsXAxis(object axis)
        {
            var _retval = (object)InvokeMethodSync("canUseAsXAxis", new object?[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(_retval);
        }
        /// <summary>
        /// Returns the item at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override async Task<object?> GetItemAsync(Point world)
        {
            var _retval = (object)await InvokeMethod("getItem", new object?[] { PointToJson(world) }, new string[] { "String" });
            if (_retval == null) {
                return null;
            }
            var _result = ReturnToObject<object>(_retval);
            if (_result == null) {
                return null;
            }
            return _result;
        }

        /// <summary>
        /// Returns the item at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override object? GetItem(Point world)
        {
            var _retval = (object)InvokeMethodSync("getItem", new object?[] { PointToJson(world) }, new string[] { "String" });
            if (_retval == null) {
                return null;
            }
            var _result = ReturnToObject<object>(_retval);
            if (_result == null) {
                return null;
            }
            return _result;
        }
        /// <summary>
        /// Returns the index of the item that is currently at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override async Task<int> GetItemIndexAsync(Point world)
        {
            var _retval = (object)await InvokeMethod("getItemIndex", new object?[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(_retval);
        }

        /// <summary>
        /// Returns the index of the item that is currently at the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override int GetItemIndex(Point world)
        {
            var _retval = (object)InvokeMethodSync("getItemIndex", new object?[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(_retval);
        }
        /// <summary>
        /// Returns the fractional index of the virtual item that is very close to the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            var _retval = (object)await InvokeMethod("getExactItemIndex", new object?[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToDouble(_retval);
        }

        /// <summary>
        /// Returns the fractional index of the virtual item that is very close to the specified world point.
        /// </summary>
        /// <param name="world">The world point to check against.</param>
        public override double GetExactItemIndex(Point world)
        {
            var _retval = (object)InvokeMethodSync("getExactItemIndex", new object?[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToDouble(_retval);
        }
        /// <summary>
        /// Converts the specified world point coordinates to this series value coordinates.
        /// </summary>
        /// <param name="world">The world point to convert.</param>
        /// <param name="useInterpolation">
        /// if set to <c>true</c> the method interpolates the value coordinates of virtual items if necessary.
        /// Default value is `true`.</param>
        /// <param name="skipUnknowns">
        /// if set to <c>true</c> the method skips unknown virtual items.
        /// Default value is `false`.</param>
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation = true, bool skipUnknowns = false)
        {
            // Three arguments and three tags, in the same order. The flags go through
            // BooleanToString but are tagged bool.
            var _retval = (object)await InvokeMethod("getSeriesValuePosition", new object?[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(_retval);
        }

        /// <summary>
        /// Converts the specified world point coordinates to this series value coordinates.
        /// </summary>
        /// <param name="world">The world point to convert.</param>
        /// <param name="useInterpolation">
        /// if set to <c>true</c> the method interpolates the value coordinates of virtual items if necessary.
        /// Default value is `true`.</param>
        /// <param name="skipUnknowns">
        /// if set to <c>true</c> the method skips unknown virtual items.
        /// Default value is `false`.</param>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation = true, bool skipUnknowns = false)
        {
            var _retval = (object)InvokeMethodSync("getSeriesValuePosition", new object?[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(_retval);
        }
        /// <summary>
        /// Attempts to bring the given item into the view for items that can be scrolled.
        /// </summary>
        /// <param name="item">The item to scroll into view.</param>
        public override async Task<bool> ScrollIntoViewAsync(object? item)
        {
            var _retval = (object)await InvokeMethod("scrollIntoView", new object?[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(_retval);
        }

        /// <summary>
        /// Attempts to bring the given item into the view for items that can be scrolled.
        /// </summary>
        /// <param name="item">The item to scroll into view.</param>
        public override bool ScrollIntoView(object? item)
        {
            var _retval = (object)InvokeMethodSync("scrollIntoView", new object?[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(_retval);
        }
        /// <summary>
        /// Returns the Array of value of the specified value layer in the current view as points collection.
        /// </summary>
        /// <param name="mode">The value layer value mode.</param>
        public override async Task<double[]> GetSeriesValueTypeAsync(ValueLayerValueMode mode)
        {
            // The enum type is passed along with the value so it is converted as a
            // ValueLayerValueMode.
            var _retval = await InvokeMethod("getSeriesValueType", new object?[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            return ReturnToDoubleArray(_retval);
        }

        /// <summary>
        /// Returns the Array of value of the specified value layer in the current view as points collection.
        /// </summary>
        /// <param name="mode">The value layer value mode.</param>
        public override double[] GetSeriesValueType(ValueLayerValueMode mode)
        {
            var _retval = InvokeMethodSync("getSeriesValueType", new object?[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            return ReturnToDoubleArray(_retval);
        }
        [Parameter]
        public string AssigningScatterStyleScript
        {
            get
            {
                return _assigningScatterStyleScript;
            }
            set
            {
                // There is no change check and the old value is always given as null, so every
                // assignment, even of the same string, goes through OnRefChanged again.
                OnRefChanged("AssigningScatterStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningScatterStyleRef = refName;
                    MarkPropDirty("AssigningScatterStyleRef");
                });
            }
        }

        [Parameter]
        public Action<IgbAssigningScatterStyleEventArgs> AssigningScatterStyle
        {
            get
            {
                return _assigningScatterStyle;
            }
            set
            {
                // Assigning the same delegate again does nothing. Only a different delegate is
                // registered again and re-points the ref.
                if (value != null)
                {
                    if (value != _assigningScatterStyle)
                    {
                        _assigningScatterStyle = value;
                        // The handler is registered under the current Name, so it is keyed by
                        // whatever Name holds at the moment of assignment.
                        this.SetActionHandler<IgbAssigningScatterStyleEventArgs>(this.Name, "AssigningScatterStyle", value, (IgbAssigningScatterStyleEventArgs args) =>
                        {
                        });
                        // The ref is set to a fixed event marker rather than to a script name. It
                        // uses the same _assigningScatterStyleRef slot that
                        // AssigningScatterStyleScript writes, so the last of the two to be set
                        // wins.
                        OnRefChanged("AssigningScatterStyle", null, "event:::AssigningScatterStyle", true, false, (refName, oldValue, newValue) =>
                        {
                            _assigningScatterStyleRef = refName;
                            MarkPropDirty("AssigningScatterStyleRef");
                        });
                    }
                }
                else
                {
                    // Clearing unregisters the handler and sets the ref to null while still
                    // flagging it, so SerializeCore sends a null ref instead of leaving the old
                    // one in place.
                    _assigningScatterStyle = null;
                    this.SetActionHandler<IgbAssigningScatterStyleEventArgs>(this.Name, "AssigningScatterStyle", null, null);
                    OnRefChanged("AssigningScatterStyle", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _assigningScatterStyleRef = null;
                        MarkPropDirty("AssigningScatterStyleRef");
                    });
                }
            }
        }
        [Parameter]
        public string AssigningScatterMarkerStyleScript
        {
            get
            {
                return _assigningScatterMarkerStyleScript;
            }
            set
            {
                OnRefChanged("AssigningScatterMarkerStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningScatterMarkerStyleRef = refName;
                    MarkPropDirty("AssigningScatterMarkerStyleRef");
                });
            }
        }

        [Parameter]
        public Action<IgbAssigningScatterMarkerStyleEventArgs> AssigningScatterMarkerStyle
        {
            get
            {
                return _assigningScatterMarkerStyle;
            }
            set
            {
                if (value != null)
                {
                    if (value != _assigningScatterMarkerStyle)
                    {
                        _assigningScatterMarkerStyle = value;
                        this.SetActionHandler<IgbAssigningScatterMarkerStyleEventArgs>(this.Name, "AssigningScatterMarkerStyle", value, (IgbAssigningScatterMarkerStyleEventArgs args) =>
                        {
                        });
                        OnRefChanged("AssigningScatterMarkerStyle", null, "event:::AssigningScatterMarkerStyle", true, false, (refName, oldValue, newValue) =>
                        {
                            _assigningScatterMarkerStyleRef = refName;
                            MarkPropDirty("AssigningScatterMarkerStyleRef");
                        });
                    }
                }
                else
                {
                    // Same clearing rule as AssigningScatterStyle: the delegate, the registration
                    // and the ref are all dropped, and the null ref is still flagged to be sent.
                    _assigningScatterMarkerStyle = null;
                    this.SetActionHandler<IgbAssigningScatterMarkerStyleEventArgs>(this.Name, "AssigningScatterMarkerStyle", null, null);
                    OnRefChanged("AssigningScatterMarkerStyle", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _assigningScatterMarkerStyleRef = null;
                        MarkPropDirty("AssigningScatterMarkerStyleRef");
                    });
                }
            }
        }

        /// <summary>
        /// Sends only properties whose dirty flag is set, after the base class has added its own.
        /// Each key here is the camelCase name the browser side reads, and each flag name must
        /// match the string used in the matching setter exactly, or the value is never sent. Axes
        /// travel as ref names, not as objects. XAxisName, YAxisName and the script strings are
        /// never sent directly.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The axis entries check the Ref flags set inside the OnRefChanged callbacks, not the
            // XAxis and YAxis flags the setters mark.
            if (IsPropDirty("XAxisRef")) {
                ser.AddStringProp("xAxisRef", this._xAxisRef);
            }
            if (IsPropDirty("YAxisRef")) {
                ser.AddStringProp("yAxisRef", this._yAxisRef);
            }
            if (IsPropDirty("XMemberPath")) {
                ser.AddStringProp("xMemberPath", this._xMemberPath);
            }
            if (IsPropDirty("YMemberPath")) {
                ser.AddStringProp("yMemberPath", this._yMemberPath);
            }
            if (IsPropDirty("HighlightedXMemberPath")) {
                ser.AddStringProp("highlightedXMemberPath", this._highlightedXMemberPath);
            }
            if (IsPropDirty("HighlightedYMemberPath")) {
                ser.AddStringProp("highlightedYMemberPath", this._highlightedYMemberPath);
            }
            if (IsPropDirty("XMemberAsLegendLabel")) {
                ser.AddStringProp("xMemberAsLegendLabel", this._xMemberAsLegendLabel);
            }
            if (IsPropDirty("YMemberAsLegendLabel")) {
                ser.AddStringProp("yMemberAsLegendLabel", this._yMemberAsLegendLabel);
            }
            if (IsPropDirty("XMemberAsLegendUnit")) {
                ser.AddStringProp("xMemberAsLegendUnit", this._xMemberAsLegendUnit);
            }
            if (IsPropDirty("YMemberAsLegendUnit")) {
                ser.AddStringProp("yMemberAsLegendUnit", this._yMemberAsLegendUnit);
            }
            // Enums go through AddEnumProp and ints through AddNumberProp, so changing a
            // property's type means changing its call here to match.
            if (IsPropDirty("TrendLineType")) {
                ser.AddEnumProp("trendLineType", this._trendLineType);
            }
            if (IsPropDirty("TrendLineBrush")) {
                ser.AddStringProp("trendLineBrush", this._trendLineBrush);
            }
            if (IsPropDirty("ActualTrendLineBrush")) {
                ser.AddStringProp("actualTrendLineBrush", this._actualTrendLineBrush);
            }
            if (IsPropDirty("TrendLineThickness")) {
                ser.AddNumberProp("trendLineThickness", this._trendLineThickness);
            }
            if (IsPropDirty("TrendLineDashArray")) {
                ser.AddDoubleArrayProp("trendLineDashArray", this._trendLineDashArray);
            }
            if (IsPropDirty("TrendLinePeriod")) {
                ser.AddNumberProp("trendLinePeriod", this._trendLinePeriod);
            }
            if (IsPropDirty("MarkerCollisionAvoidance")) {
                ser.AddEnumProp("markerCollisionAvoidance", this._markerCollisionAvoidance);
            }
            if (IsPropDirty("TrendLineZIndex")) {
                ser.AddNumberProp("trendLineZIndex", this._trendLineZIndex);
            }
            if (IsPropDirty("MaximumMarkers")) {
                ser.AddNumberProp("maximumMarkers", this._maximumMarkers);
            }
            if (IsPropDirty("ItemSearchMode")) {
                ser.AddEnumProp("itemSearchMode", this._itemSearchMode);
            }
            if (IsPropDirty("ItemSearchThreshold")) {
                ser.AddNumberProp("itemSearchThreshold", this._itemSearchThreshold);
            }
            if (IsPropDirty("ActualItemSearchMode")) {
                ser.AddEnumProp("actualItemSearchMode", this._actualItemSearchMode);
            }
            if (IsPropDirty("IsCustomScatterStyleAllowed")) {
                ser.AddBooleanProp("isCustomScatterStyleAllowed", this._isCustomScatterStyleAllowed);
            }
            if (IsPropDirty("IsCustomScatterMarkerStyleAllowed")) {
                ser.AddBooleanProp("isCustomScatterMarkerStyleAllowed", this._isCustomScatterMarkerStyleAllowed);
            }
            // A null ref is still written when flagged, which is how a cleared handler is passed
            // on.
            if (IsPropDirty("AssigningScatterStyleRef")) {
                ser.AddStringProp("assigningScatterStyleRef", this._assigningScatterStyleRef);
            }
            if (IsPropDirty("AssigningScatterMarkerStyleRef")) {
                ser.AddStringProp("assigningScatterMarkerStyleRef", this._assigningScatterMarkerStyleRef);
            }
        }
    }
}
