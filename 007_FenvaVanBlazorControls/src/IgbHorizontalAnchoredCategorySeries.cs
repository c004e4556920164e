using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Horizontal anchored category series, with a category axis on X and a numeric axis on Y.
    /// Values, positions and indices are read back from the browser-side renderer by method name.
    /// </summary>
    public class IgbHorizontalAnchoredCategorySeries: IgbAnchoredCategorySeries
    {
        /// <summary>
        /// The renderer creates the matching series from this name, so it must match the
        /// browser-side type name exactly.
        /// </summary>
        public override string Type { get { return "HorizontalAnchoredCategorySeries"; }}

        private string _xAxisRef;
        /// <summary>
        /// Only _xAxisRef, the reference name, goes to the renderer. The axis object itself stays
        /// on the .NET side.
        /// </summary>
        private IgbCategoryAxisBase _xAxis;
        /// <summary>Initial setting for <see cref="P:XAxis" />.</summary>
        [Parameter] public IgbCategoryAxisBase XAxis
        {
            get
            {
                return this._xAxis;
            }
            set
            {
                var oldVal = this._xAxis;
                // Axes are compared by reference. While the dirty flag is unset, the first
                // assignment passes even if it equals the current value (null, say), so an initial
                // setting always reaches the renderer.
                if (oldVal != value || !(IsPropDirty("XAxis")))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxis = value;
                    // The callback gets the name the axis is referenced by and marks XAxisRef
                    // dirty. SerializeCore sends only that name.
                    OnRefChanged("XAxis", oldVal, value, false, true, (string refName, object old, object newValue) =>
                    {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }
        private string _xAxisScript;
        /// <summary>Initial setting for <see cref="P:XAxis" />.</summary>
        [Parameter] public string XAxisScript
        {
            get
            {
                return this._xAxisScript;
            }
            set
            {
                var oldVal = this._xAxisScript;
                // This shares the "XAxis" dirty flag with the XAxis property, so both feed the
                // same xAxisRef. The true argument passes the value as a script reference, not an
                // axis object.
                if ((oldVal != value || !(IsPropDirty("XAxis"))))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxisScript = value;
                    OnRefChanged("XAxis", oldVal, value, true, true, (string refName, object old, object newValue) =>
                    {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }
        private string _xAxisName;
        /// <summary>Initial setting for <see cref="P:XAxis" />.</summary>
        [Parameter] public string XAxisName
        {
            get
            {
                return this._xAxisName;
            }
            set
            {
                // Stored without marking anything dirty, because the name only takes effect when
                // BindAxes runs.
                this._xAxisName = value;
            }
        }
        private string _yAxisRef;
        private IgbNumericYAxis _yAxis;
        /// <summary>Initial setting for <see cref="P:YAxis" />.</summary>
        [Parameter] public IgbNumericYAxis YAxis
        {
            get
            {
                return this._yAxis;
            }
            set
            {
                var oldVal = this._yAxis;
                // Same rule as XAxis: reference comparison, and the first assignment always
                // passes.
                if (oldVal != value || !(IsPropDirty("YAxis")))
                {
                    this.MarkPropDirty("YAxis");
                    this._yAxis = value;
                    OnRefChanged("YAxis", oldVal, value, false, true, (string refName, object old, object newValue) =>
                    {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }
        private string _yAxisScript;
        /// <summary>Initial setting for <see cref="P:YAxis" />.</summary>
        [Parameter] public string YAxisScript
        {
            get
            {
                return this._yAxisScript;
            }
            set
            {
                var oldVal = this._yAxisScript;
                if ((oldVal != value || !(IsPropDirty("YAxis"))))
                {
                    this.MarkPropDirty("YAxis");
                    this._yAxisScript = value;
                    // This feeds the same yAxisRef as YAxis, with the value passed as a script
                    // reference.
                    OnRefChanged("YAxis", oldVal, value, true, true, (string refName, object old, object newValue) =>
                    {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }
        private string _yAxisName;
        /// <summary>Initial setting for <see cref="P:YAxis" />.</summary>
        [Parameter] public string YAxisName
        {
            get
            {
                return this._yAxisName;
            }
            set
            {
                this._yAxisName = value;
            }
        }
        /// <summary>
        /// Resolves XAxisName and YAxisName against the chart's axes after the base class has bound
        /// its own. A null or empty name leaves that axis untouched.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);
            // The loop does not stop at a match, so if several axes share the name, the last one
            // wins.
            for (int i = 0; i < Axes.Length; i++)
            {
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName)
                {
                    // A matching name on an axis of the wrong type throws InvalidCastException
                    // here. Assigning through the property marks it dirty and updates xAxisRef.
                    this.XAxis = (IgbCategoryAxisBase)Axes[i];
                }
            }
            for (int i = 0; i < Axes.Length; i++)
            {
                if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[i].Name == this.YAxisName)
                {
                    // The named axis must be an IgbNumericYAxis, or the cast throws.
                    this.YAxis = (IgbNumericYAxis)Axes[i];
                }
            }
        }
        /// <summary>
        /// Adds no names of its own. The result is whatever the base lookup finds, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// world is sent as a JSON string tagged "String", and the JSON reply is parsed into a
        /// Rect.
        /// </summary>
        public async override Task<Rect> GetSeriesValueMarkerBoundingBoxAsync(Point world)
        {
            var tempVar = await this.InvokeMethod("getSeriesValueMarkerBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(tempVar);
        }
        /// <summary>
        /// Blocking counterpart of the async call. Both must use the same renderer method name and
        /// argument tags.
        /// </summary>
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            var tempVar = this.InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" });
            return JsonToRect(tempVar);
        }
        public async override Task<double> GetOffsetValueAsync()
        {
            var tempresult = await this.InvokeMethod("getOffsetValue", new object[] { }, new string[] { });
            return ReturnToDouble(tempresult);
        }
        public override double GetOffsetValue()
        {
            var tempresult = this.InvokeMethodSync("getOffsetValue", new object[] { }, new string[] { });
            return ReturnToDouble(tempresult);
        }
        public async override Task<double> GetCategoryWidthAsync()
        {
            var tempresult = await this.InvokeMethod("getCategoryWidth", new object[] { }, new string[] { });
            return ReturnToDouble(tempresult);
        }
        public override double GetCategoryWidth()
        {
            var tempresult = this.InvokeMethodSync("getCategoryWidth", new object[] { }, new string[] { });
            return ReturnToDouble(tempresult);
        }
        /// <summary>
        /// Booleans are converted to strings and tagged "bool". Argument order and tags must match
        /// the renderer method's parameters.
        /// </summary>
        public async override Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = await this.InvokeMethod("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = this.InvokeMethodSync("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        /// <summary>
        /// The renderer's raw result is converted with ReturnToInt, so a change to its return type
        /// must be mirrored here.
        /// </summary>
        public async override Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var tempresult = await this.InvokeMethod("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(tempresult);
        }
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            var tempresult = this.InvokeMethodSync("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(tempresult);
        }
        public async override Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var tempresult = await this.InvokeMethod("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(tempresult);
        }
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            var tempresult = this.InvokeMethodSync("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(tempresult);
        }
        public async override Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = await this.InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
        }
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = this.InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
        }
        /// <summary>
        /// Asks the renderer whether the axis fits as X. The axis goes through ObjectToParam tagged
        /// "Json", so it can be checked before being assigned to XAxis.
        /// </summary>
        public async Task<bool> CanUseAsXAxisAsync(object axis)
        {
            var tempresult = await this.InvokeMethod("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
        public bool CanUseAsXAxis(object axis)
        {
            var tempresult = this.InvokeMethodSync("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            var tempresult = await this.InvokeMethod("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
        public bool CanUseAsYAxis(object axis)
        {
            var tempresult = this.InvokeMethodSync("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
        /// <summary>
        /// Base properties are written first, then only axis references changed since they were
        /// last marked. The renderer receives names, not axis objects.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("XAxisRef"))
            {
                ser.AddStringProp("xAxisRef", this._xAxisRef);
            }
            if (IsPropDirty("YAxisRef"))
            {
                ser.AddStringProp("yAxisRef", this._yAxisRef);
            }
        }
    }
}
