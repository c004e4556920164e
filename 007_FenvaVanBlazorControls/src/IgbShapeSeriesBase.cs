using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Dynamic;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Server-side base for shape series. Each setting is kept locally and marked dirty.
    /// SerializeCore sends only the dirty settings. Axes and styling callbacks are sent as
    /// reference names, not as objects.
    /// </summary>
    public class IgbShapeSeriesBase : IgbSeries
    {
        public override string Type
        {
            get
            {
                // The browser renderer matches this series by this type name, so changing it
                // breaks that pairing.
                return "ShapeSeriesBase";
            }
        }
        private bool _isCustomShapeStyleAllowed;
        [Parameter]
        public bool IsCustomShapeStyleAllowed
        {
            get
            {
                return this._isCustomShapeStyleAllowed;
            }
            set
            {
                // Marks the property dirty when the value changes or when it has never been
                // marked, so the first assignment is sent even when it equals the default. The
                // field is stored either way. The other plain settings in this file follow the
                // same pattern.
                if(this._isCustomShapeStyleAllowed != value || !this.IsPropDirty("IsCustomShapeStyleAllowed")) {
                    this.MarkPropDirty("IsCustomShapeStyleAllowed");
                }
                this._isCustomShapeStyleAllowed = value;
            }
        }
        private bool _isCustomShapeMarkerStyleAllowed;
        [Parameter]
        public bool IsCustomShapeMarkerStyleAllowed
        {
            get
            {
                return this._isCustomShapeMarkerStyleAllowed;
            }
            set
            {
                if(this._isCustomShapeMarkerStyleAllowed != value || !this.IsPropDirty("IsCustomShapeMarkerStyleAllowed")) {
                    this.MarkPropDirty("IsCustomShapeMarkerStyleAllowed");
                }
                this._isCustomShapeMarkerStyleAllowed = value;
            }
        }
        private string _fillMemberPath;
        [Parameter]
        public string FillMemberPath
        {
            get
            {
                return this._fillMemberPath;
            }
            set
            {
                if(this._fillMemberPath != value || !this.IsPropDirty("FillMemberPath")) {
                    this.MarkPropDirty("FillMemberPath");
                }
                this._fillMemberPath = value;
            }
        }
        private IgbBrushScale _fillScale;
        [Parameter]
        public IgbBrushScale FillScale
        {
            get
            {
                return this._fillScale;
            }
            set
            {
                // Always marked dirty, even when the same scale is assigned again.
                this.MarkPropDirty("FillScale");
                // The old scale is detached before the new one is attached. Assigning the same
                // instance detaches it and then reattaches it. Null only detaches.
                if(this._fillScale != null) {
                    this.DetachChild(this._fillScale);
                }
                if(value != null) {
                    this.AttachChild(value);
                }
                this._fillScale = value;
            }
        }
        private bool _fillScaleUseGlobalValues;
        [Parameter]
        public bool FillScaleUseGlobalValues
        {
            get
            {
                return this._fillScaleUseGlobalValues;
            }
            set
            {
                if(this._fillScaleUseGlobalValues != value || !this.IsPropDirty("FillScaleUseGlobalValues")) {
                    this.MarkPropDirty("FillScaleUseGlobalValues");
                }
                this._fillScaleUseGlobalValues = value;
            }
        }
        private ShapeItemSearchMode _actualItemSearchMode;
        [Parameter]
        public ShapeItemSearchMode ActualItemSearchMode
        {
            get
            {
                return this._actualItemSearchMode;
            }
            set
            {
                if(this._actualItemSearchMode != value || !this.IsPropDirty("ActualItemSearchMode")) {
                    this.MarkPropDirty("ActualItemSearchMode");
                }
                this._actualItemSearchMode = value;
            }
        }
        private ShapeItemSearchMode _itemSearchMode;
        [Parameter]
        public ShapeItemSearchMode ItemSearchMode
        {
            get
            {
                return this._itemSearchMode;
            }
            set
            {
                if(this._itemSearchMode != value || !this.IsPropDirty("ItemSearchMode")) {
                    this.MarkPropDirty("ItemSearchMode");
                }
                this._itemSearchMode = value;
            }
        }
        private int _itemSearchThreshold;
        [Parameter]
        public int ItemSearchThreshold
        {
            get
            {
                return this._itemSearchThreshold;
            }
            set
            {
                if(this._itemSearchThreshold != value || !this.IsPropDirty("ItemSearchThreshold")) {
                    this.MarkPropDirty("ItemSearchThreshold");
                }
                this._itemSearchThreshold = value;
            }
        }
        private int _itemSearchPointsThreshold;
        [Parameter]
        public int ItemSearchPointsThreshold
        {
            get
            {
                return this._itemSearchPointsThreshold;
            }
            set
            {
                if(this._itemSearchPointsThreshold != value || !this.IsPropDirty("ItemSearchPointsThreshold")) {
                    this.MarkPropDirty("ItemSearchPointsThreshold");
                }
                this._itemSearchPointsThreshold = value;
            }
        }
        private string _shapeMemberPath;
        [Parameter]
        public string ShapeMemberPath
        {
            get
            {
                return this._shapeMemberPath;
            }
            set
            {
                if(this._shapeMemberPath != value || !this.IsPropDirty("ShapeMemberPath")) {
                    this.MarkPropDirty("ShapeMemberPath");
                }
                this._shapeMemberPath = value;
            }
        }
        private string _highlightedShapeMemberPath;
        [Parameter]
        public string HighlightedShapeMemberPath
        {
            get
            {
                return this._highlightedShapeMemberPath;
            }
            set
            {
                if(this._highlightedShapeMemberPath != value || !this.IsPropDirty("HighlightedShapeMemberPath")) {
                    this.MarkPropDirty("HighlightedShapeMemberPath");
                }
                this._highlightedShapeMemberPath = value;
            }
        }
        private string _xAxisRef;
        private IgbNumericXAxis _xAxis;
        [Parameter]
        public IgbNumericXAxis XAxis
        {
            get
            {
                return this._xAxis;
            }
            set
            {
                IgbNumericXAxis oldValue = this._xAxis;
                // Only a changed axis, or the first assignment, triggers the update.
                if(oldValue != value || !this.IsPropDirty("XAxis")) {
                    this.MarkPropDirty("XAxis");
                    // The new axis is stored before OnRefChanged runs, so anything it triggers
                    // sees the new value.
                    this._xAxis = value;
                    // The callback records the reference name and marks XAxisRef dirty.
                    // SerializeCore sends xAxisRef, never the axis object.
                    this.OnRefChanged("XAxis", oldValue, value, false, true, (refName, old, newValue) => {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }
        private string _xAxisScript;
        [Parameter]
        public string XAxisScript
        {
            get
            {
                return this._xAxisScript;
            }
            set
            {
                string old = this._xAxisScript;
                // Uses the same "XAxis" dirty key as XAxis, so once either has been set, the other
                // only updates on a changed value. Both write _xAxisRef, so whichever was set last
                // decides the axis reference.
                if(old != value || !this.IsPropDirty("XAxis")) {
                    this.MarkPropDirty("XAxis");
                    this.OnRefChanged("XAxis", old, value, true, true, (refName, old, newValue) => {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }
        private string _xAxisName;
        [Parameter]
        public string XAxisName
        {
            get
            {
                return this._xAxisName;
            }
            set
            {
                // Not marked dirty and not serialized. Only BindAxes reads it, to resolve an axis
                // by name.
                this._xAxisName = value;
            }
        }
        private string _yAxisRef;
        private IgbNumericYAxis _yAxis;
        [Parameter]
        public IgbNumericYAxis YAxis
        {
            get
            {
                return this._yAxis;
            }
            set
            {
                IgbNumericYAxis oldValue = this._yAxis;
                if(oldValue != value || !this.IsPropDirty("YAxis")) {
                    this.MarkPropDirty("YAxis");
                    this._yAxis = value;
                    this.OnRefChanged("YAxis", oldValue, value, false, true, (refName, old, newValue) => {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }
        private string _yAxisScript;
        [Parameter]
        public string YAxisScript
        {
            get
            {
                return this._yAxisScript;
            }
            set
            {
                string old = this._yAxisScript;
                // Uses the same "YAxis" dirty key and the same _yAxisRef as YAxis, so whichever
                // was set last decides the reference.
                if(old != value || !this.IsPropDirty("YAxis")) {
                    this.MarkPropDirty("YAxis");
                    this.OnRefChanged("YAxis", old, value, true, true, (refName, old, newValue) => {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }
        private string _yAxisName;
        [Parameter]
        public string YAxisName
        {
            get
            {
                return this._yAxisName;
            }
            set
            {
                // Like XAxisName, this is only read by BindAxes.
                this._yAxisName = value;
            }
        }
        private double _shapeFilterResolution;
        [Parameter]
        public double ShapeFilterResolution
        {
            get
            {
                return this._shapeFilterResolution;
            }
            set
            {
                if(this._shapeFilterResolution != value || !this.IsPropDirty("ShapeFilterResolution")) {
                    this.MarkPropDirty("ShapeFilterResolution");
                }
                this._shapeFilterResolution = value;
            }
        }
        /// <summary>
        /// Resolves XAxisName and YAxisName against the chart's axes after the base binding runs.
        /// Axes must not be null. A null or empty name leaves the current axis untouched.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes) {
            base.BindAxes(Axes);
            
            for(int i = 0; i < Axes.Length; ++i) {
                // Every match is assigned, so when several axes share the name, the last one wins.
                if(XAxisName != null && XAxisName.Length > 0 && Axes[i].Name == XAxisName) {
                    // Throws InvalidCastException when the axis with that name is not an
                    // IgbNumericXAxis. Assigning through the property marks it dirty and updates
                    // the reference.
                    XAxis = (IgbNumericXAxis)Axes[i];
                }
            }
            for(int i = 0; i < Axes.Length; ++i) {
                if(YAxisName != null && YAxisName.Length > 0 && Axes[i].Name == YAxisName) {
                    // Same as the X loop: the last match wins, and a name on a non-IgbNumericYAxis
                    // axis throws.
                    YAxis = (IgbNumericYAxis)Axes[i];
                }
            }
        }
        /// <summary>
        /// Finds an object in this chart (and sub-component objects) by the name.
        /// </summary>
        public override object FindByName(string name) {
            // This class adds no named children, so a miss in the base lookup returns null.
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            return null;
        }
        /// <summary>
        /// Calls getItemValue in the renderer, sending the item as JSON and the member path as a
        /// string.
        /// </summary>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName) {
        var returnValue = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName)}, new string[] { "Json", "String" }, null);
                // A null from the renderer and a null after parsing both give null, so callers
                // cannot tell the two cases apart.
                if (returnValue == null)
                {
                    return null;
                }
                object returnParsed = ReturnToObject<object>(returnValue);
                if (returnParsed == null)
                {
                    return null;
                }
                return (object)returnParsed;
            }
        /// <summary>
        /// Blocking twin of GetItemValueAsync, with the same renderer call and the same null
        /// handling.
        /// </summary>
        public override object GetItemValue(object item, string memberPathName) {
        var returnValue = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName)}, new string[] { "Json", "String" }, null);
                if (returnValue == null)
                {
                    return null;
                }
                object returnParsed = ReturnToObject<object>(returnValue);
                if (returnParsed == null)
                {
                    return null;
                }
                return (object)returnParsed;
            }
        public override async Task<string> GetMemberPathValueAsync(string memberPathName) {
        // Sends the member path name and returns the renderer's answer converted with
        // ReturnToString.
        var returnValue = await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName)}, new string[] { "String" }, null);
                 return ReturnToString(returnValue);
            }
        public override string GetMemberPathValue(string memberPathName) {
        var returnValue = InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName)}, new string[] { "String" }, null);
                 return ReturnToString(returnValue);
            }
        public override async Task<double> GetExactItemIndexAsync(Point world) {
        // The world point is sent as JSON text, typed "String" in the type list. The reply is
        // converted to a double.
        var returnValue = await InvokeMethod("getExactItemIndex", new object[] { PointToJson(world)}, new string[] { "String" }, null);
                 return ReturnToDouble(returnValue);
            }
        public override double GetExactItemIndex(Point world) {
        var returnValue = InvokeMethodSync("getExactItemIndex", new object[] { PointToJson(world)}, new string[] { "String" }, null);
                 return ReturnToDouble(returnValue);
            }
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns) {
        // The booleans pass through BooleanToString and are typed "bool". The type list must stay
        // in the same order as the arguments.
        var returnValue = await InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[] { "String", "bool", "bool" }, null);
                 return JsonToPoint(returnValue);
            }
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns) {
        var returnValue = InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[] { "String", "bool", "bool" }, null);
                 return JsonToPoint(returnValue);
            }
        public override async Task<object> GetItemAsync(Point world) {
        // Looks up the item at the world point. Returns null when the renderer returns nothing or
        // the reply parses to null.
        var returnValue = await InvokeMethod("getItem", new object[] { PointToJson(world)}, new string[] { "String" }, null);
                if (returnValue == null)
                {
                    return null;
                }
                object returnParsed = ReturnToObject<object>(returnValue);
                if (returnParsed == null)
                {
                    return null;
                }
                return (object)returnParsed;
            }
        public override object GetItem(Point world) {
        var returnValue = InvokeMethodSync("getItem", new object[] { PointToJson(world)}, new string[] { "String" }, null);
                if (returnValue == null)
                {
                    return null;
                }
                object returnParsed = ReturnToObject<object>(returnValue);
                if (returnParsed == null)
                {
                    return null;
                }
                return (object)returnParsed;
            }
        public async Task<bool> CanUseAsYAxisAsync(object axis) {
        // Asks the renderer whether the given axis can serve as this series' Y axis. The axis is
        // sent as JSON.
        var returnValue = await InvokeMethod("canUseAsYAxis", new object[] { ObjectToParam(axis)}, new string[] { "Json" }, null);
                 return ReturnToBoolean(returnValue);
            }
        public bool CanUseAsYAxis(object axis) {
        var returnValue = InvokeMethodSync("canUseAsYAxis", new object[] { ObjectToParam(axis)}, new string[] { "Json" }, null);
                 return ReturnToBoolean(returnValue);
            }
        public async Task<bool> CanUseAsXAxisAsync(object axis) {
        // Same as CanUseAsYAxisAsync, but asks about the X axis.
        var returnValue = await InvokeMethod("canUseAsXAxis", new object[] { ObjectToParam(axis)}, new string[] { "Json" }, null);
                 return ReturnToBoolean(returnValue);
            }
        public bool CanUseAsXAxis(object axis) {
        var returnValue = InvokeMethodSync("canUseAsXAxis", new object[] { ObjectToParam(axis)}, new string[] { "Json" }, null);
                 return ReturnToBoolean(returnValue);
            }
        private string _assigningShapeStyleRef;
        private string _assigningShapeStyleScript;
        [Parameter]
        public string AssigningShapeStyleScript
        {
            get
            {
                return this._assigningShapeStyleScript;
            }
            set
            {
                // The old value is always passed as null, so every assignment goes through
                // OnRefChanged, even a repeated script. This ref is shared with the
                // AssigningShapeStyle delegate, so whichever was set last decides
                // assigningShapeStyleRef.
                this.OnRefChanged("AssigningShapeStyle", null, value, true, false, (refName, oldValue, newValue) => {
                    this._assigningShapeStyleRef = refName;
                    this.MarkPropDirty("AssigningShapeStyleRef");
                });
            }
        }
        private Action<IgbAssigningShapeStyleEventArgs> _assigningShapeStyle;
        [Parameter]
        public Action<IgbAssigningShapeStyleEventArgs> AssigningShapeStyle
        {
            get
            {
                return this._assigningShapeStyle;
            }
            set
            {
                // A non-null delegate is registered only when it differs from the current one.
                // Reassigning the same delegate does nothing.
                if(value != null) {
                    if(value != this._assigningShapeStyle) {
                        this._assigningShapeStyle = value;
                        // The handler is keyed by the series Name as it stands at assignment time.
                        this.SetActionHandler<IgbAssigningShapeStyleEventArgs>(Name, "AssigningShapeStyle", value, args => {});
                        // The ref is set to the "event:::AssigningShapeStyle" marker instead of a
                        // script name, tying it to the handler just registered.
                        this.OnRefChanged("AssigningShapeStyle", null,  "event:::AssigningShapeStyle", true, false, (refName, oldValue, newValue) => {
                            this._assigningShapeStyleRef = refName;
                            this.MarkPropDirty("AssigningShapeStyleRef");
                        });
                    }
                }
                else
                {
                    // Null clears the delegate and removes the handler. It also marks the ref
                    // dirty with null, so the cleared ref is serialized.
                    this._assigningShapeStyle = null;
                    this.SetActionHandler<IgbAssigningShapeStyleEventArgs>(Name, "AssigningShapeStyle", null, null);
                    this.OnRefChanged("AssigningShapeStyle", null,  null, true, false, (refName, oldValue, newValue) => {
                        this._assigningShapeStyleRef = null;
                        this.MarkPropDirty("AssigningShapeStyleRef");
                    });
                }
            }
        }
        private string _assigningShapeMarkerStyleRef;
        private string _assigningShapeMarkerStyleScript;
        [Parameter]
        public string AssigningShapeMarkerStyleScript
        {
            get
            {
                return this._assigningShapeMarkerStyleScript;
            }
            set
            {
                // Same scheme as AssigningShapeStyleScript: the old value is null, and the ref is
                // shared with the AssigningShapeMarkerStyle delegate.
                this.OnRefChanged("AssigningShapeMarkerStyle", null, value, true, false, (refName, oldValue, newValue) => {
                    this._assigningShapeMarkerStyleRef = refName;
                    this.MarkPropDirty("AssigningShapeMarkerStyleRef");
                });
            }
        }
        private Action<IgbAssigningShapeMarkerStyleEventArgs> _assigningShapeMarkerStyle;
        [Parameter]
        public Action<IgbAssigningShapeMarkerStyleEventArgs> AssigningShapeMarkerStyle
        {
            get
            {
                return this._assigningShapeMarkerStyle;
            }
            set
            {
                // Same rules as AssigningShapeStyle: an unchanged delegate is ignored, and null
                // clears the handler and the ref.
                if(value != null) {
                    if(value != this._assigningShapeMarkerStyle) {
                        this._assigningShapeMarkerStyle = value;
                        this.SetActionHandler<IgbAssigningShapeMarkerStyleEventArgs>(Name, "AssigningShapeMarkerStyle", value, args => {});
                        this.OnRefChanged("AssigningShapeMarkerStyle", null,  "event:::AssigningShapeMarkerStyle", true, false, (refName, oldValue, newValue) => {
                            this._assigningShapeMarkerStyleRef = refName;
                            this.MarkPropDirty("AssigningShapeMarkerStyleRef");
                        });
                    }
                }
                else
                {
                    this._assigningShapeMarkerStyle = null;
                    this.SetActionHandler<IgbAssigningShapeMarkerStyleEventArgs>(Name, "AssigningShapeMarkerStyle", null, null);
                    this.OnRefChanged("AssigningShapeMarkerStyle", null,  null, true, false, (refName, oldValue, newValue) => {
                        this._assigningShapeMarkerStyleRef = null;
                        this.MarkPropDirty("AssigningShapeMarkerStyleRef");
                    });
                }
            }
        }
        private string _styleShapeRef;
        private string _styleShapeScript;
        [Parameter]
        public string StyleShapeScript
        {
            get
            {
                return this._styleShapeScript;
            }
            set
            {
                // Same scheme as AssigningShapeStyleScript: the ref is shared with the StyleShape
                // delegate, and the last assignment wins.
                this.OnRefChanged("StyleShape", null, value, true, false, (refName, oldValue, newValue) => {
                    this._styleShapeRef = refName;
                    this.MarkPropDirty("StyleShapeRef");
                });
            }
        }
        private Action<IgbStyleShapeEventArgs> _styleShape;
        [Parameter]
        public Action<IgbStyleShapeEventArgs> StyleShape
        {
            get
            {
                return this._styleShape;
            }
            set
            {
                // Same rules as AssigningShapeStyle: an unchanged delegate is ignored, and null
                // clears the handler and the ref.
                if(value != null) {
                    if(value != this._styleShape) {
                        this._styleShape = value;
                        this.SetActionHandler<IgbStyleShapeEventArgs>(Name, "StyleShape", value, args => {});
                        this.OnRefChanged("StyleShape", null,  "event:::StyleShape", true, false, (refName, oldValue, newValue) => {
                            this._styleShapeRef = refName;
                            this.MarkPropDirty("StyleShapeRef");
                        });
                    }
                }
                else
                {
                    this._styleShape = null;
                    this.SetActionHandler<IgbStyleShapeEventArgs>(Name, "StyleShape", null, null);
                    this.OnRefChanged("StyleShape", null,  null, true, false, (refName, oldValue, newValue) => {
                        this._styleShapeRef = null;
                        this.MarkPropDirty("StyleShapeRef");
                    });
                }
            }
        }
        /// <summary>
        /// Base settings are written first, then only this class's dirty settings. Axes and
        /// callbacks go out as their ref names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if(this.IsPropDirty("IsCustomShapeStyleAllowed")) {
                ser.AddBooleanProp("isCustomShapeStyleAllowed", this._isCustomShapeStyleAllowed);
            }
            if(this.IsPropDirty("IsCustomShapeMarkerStyleAllowed")) {
                ser.AddBooleanProp("isCustomShapeMarkerStyleAllowed", this._isCustomShapeMarkerStyleAllowed);
            }
            if(this.IsPropDirty("FillMemberPath")) {
                ser.AddStringProp("fillMemberPath", this._fillMemberPath);
            }
            if(this.IsPropDirty("FillScale")) {
                // The scale is sent as a nested serializable object, not as a reference.
                ser.AddSerializableProp("fillScale", this._fillScale);
            }
            if(this.IsPropDirty("FillScaleUseGlobalValues")) {
                ser.AddBooleanProp("fillScaleUseGlobalValues", this._fillScaleUseGlobalValues);
            }
            if(this.IsPropDirty("ActualItemSearchMode")) {
                ser.AddEnumProp("actualItemSearchMode", this._actualItemSearchMode);
            }
            if(this.IsPropDirty("ItemSearchMode")) {
                ser.AddEnumProp("itemSearchMode", this._itemSearchMode);
            }
            if(this.IsPropDirty("ItemSearchThreshold")) {
                ser.AddNumberProp("itemSearchThreshold", this._itemSearchThreshold);
            }
            if(this.IsPropDirty("ItemSearchPointsThreshold")) {
                ser.AddNumberProp("itemSearchPointsThreshold", this._itemSearchPointsThreshold);
            }
            if(this.IsPropDirty("ShapeMemberPath")) {
                ser.AddStringProp("shapeMemberPath", this._shapeMemberPath);
            }
            if(this.IsPropDirty("HighlightedShapeMemberPath")) {
                ser.AddStringProp("highlightedShapeMemberPath", this._highlightedShapeMemberPath);
            }
            if(this.IsPropDirty("XAxisRef")) {
                ser.AddStringProp("xAxisRef", this._xAxisRef);
            }
            if(this.IsPropDirty("YAxisRef")) {
                ser.AddStringProp("yAxisRef", this._yAxisRef);
            }
            if(this.IsPropDirty("ShapeFilterResolution")) {
                ser.AddNumberProp("shapeFilterResolution", this._shapeFilterResolution);
            }
            if(this.IsPropDirty("AssigningShapeStyleRef")) {
                ser.AddStringProp("assigningShapeStyleRef", this._assigningShapeStyleRef);
            }
            if(this.IsPropDirty("AssigningShapeMarkerStyleRef")) {
                ser.AddStringProp("assigningShapeMarkerStyleRef", this._assigningShapeMarkerStyleRef);
            }
            if(this.IsPropDirty("StyleShapeRef")) {
                ser.AddStringProp("styleShapeRef", this._styleShapeRef);
            }
        }
    }
} //namespace FenvaVan.Blazor.Controls
