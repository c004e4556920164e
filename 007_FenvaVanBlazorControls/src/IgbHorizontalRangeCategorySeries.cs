using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Horizontal range category series, with a category X axis and a numeric Y axis. It adds low
    /// and high value lookups and legend text for the low and high members.
    /// </summary>
    public class IgbHorizontalRangeCategorySeries: IgbRangeCategorySeries
    {
        /// <summary>
        /// The renderer creates the series from this name, so it must match the browser-side type
        /// name.
        /// </summary>
        public override string Type { get { return "HorizontalRangeCategorySeries"; }}

        private string _xAxisRef;
        /// <summary>
        /// Only _xAxisRef is serialized. The axis object never goes to the renderer.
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
                // Reference comparison. The unset dirty flag lets the first assignment through
                // even when it equals the current value, so an initial null still reaches the
                // renderer.
                if (oldVal != value || !(IsPropDirty("XAxis")))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxis = value;
                    // The callback records the name the axis is referenced by and marks XAxisRef
                    // dirty for SerializeCore.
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
                // This shares the "XAxis" dirty flag with XAxis, so both routes set the same
                // xAxisRef. The true argument passes the value as a script reference.
                if ((oldVal != value || !(IsPropDirty("XAxis"))))
                {
                    this.MarkPropDirty("XAxis");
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
                // No dirty marking here, because the name is only read by BindAxes.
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
                    // This feeds the same yAxisRef as YAxis, passing the value as a script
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
        private string _lowMemberAsLegendLabel;
        /// <summary>Initial setting for <see cref="P:LowMemberAsLegendLabel" />.</summary>
        [Parameter] public string LowMemberAsLegendLabel
        {
            get
            {
                return this._lowMemberAsLegendLabel;
            }
            set
            {
                // Unlike the axis setters, the field is assigned even when the check fails, so it
                // always holds the latest value. Only the dirty flag depends on a change.
                if (this._lowMemberAsLegendLabel != value || !(IsPropDirty("LowMemberAsLegendLabel")))
                {
                    this.MarkPropDirty("LowMemberAsLegendLabel");
                }
                // The assignment comes after marking, so it runs whether or not the value changed.
                this._lowMemberAsLegendLabel = value;
            }
        }
        private string _highMemberAsLegendLabel;
        /// <summary>Initial setting for <see cref="P:HighMemberAsLegendLabel" />.</summary>
        [Parameter] public string HighMemberAsLegendLabel
        {
            get
            {
                return this._highMemberAsLegendLabel;
            }
            set
            {
                // Same pattern as the low label: the first assignment is always marked dirty, then
                // the field is stored.
                if (this._highMemberAsLegendLabel != value || !(IsPropDirty("HighMemberAsLegendLabel")))
                {
                    this.MarkPropDirty("HighMemberAsLegendLabel");
                }
                this._highMemberAsLegendLabel = value;
            }
        }
        private string _lowMemberAsLegendUnit;
        /// <summary>Initial setting for <see cref="P:LowMemberAsLegendUnit" />.</summary>
        [Parameter] public string LowMemberAsLegendUnit
        {
            get
            {
                return this._lowMemberAsLegendUnit;
            }
            set
            {
                if (this._lowMemberAsLegendUnit != value || !(IsPropDirty("LowMemberAsLegendUnit")))
                {
                    this.MarkPropDirty("LowMemberAsLegendUnit");
                }
                this._lowMemberAsLegendUnit = value;
            }
        }
        private string _highMemberAsLegendUnit;
        /// <summary>Initial setting for <see cref="P:HighMemberAsLegendUnit" />.</summary>
        [Parameter] public string HighMemberAsLegendUnit
        {
            get
            {
                return this._highMemberAsLegendUnit;
            }
            set
            {
                if (this._highMemberAsLegendUnit != value || !(IsPropDirty("HighMemberAsLegendUnit")))
                {
                    this.MarkPropDirty("HighMemberAsLegendUnit");
                }
                this._highMemberAsLegendUnit = value;
            }
        }
        /// <summary>
        /// Binds XAxisName and YAxisName after the base class. A null or empty name skips that
        /// axis.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);
            // No break on a match, so when names repeat, the last matching axis is kept.
            for (int i = 0; i < Axes.Length; i++)
            {
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName)
                {
                    // An axis with this name but the wrong type throws InvalidCastException.
                    // Setting through XAxis updates the dirty flags and xAxisRef.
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
        /// Returns the base result or null, and adds no lookups of its own.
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
        /// world is sent as a JSON string tagged "String", and skipUnknowns as a string tagged
        /// "bool". The order must match the renderer method.
        /// </summary>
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
        /// The renderer computes the low member's value at world. Interpolation and unknown
        /// skipping are passed through unchanged.
        /// </summary>
        public async override Task<double> GetSeriesLowValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = await this.InvokeMethod("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = this.InvokeMethodSync("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        /// <summary>
        /// Same arguments as the low lookup, but asks the renderer for the high member.
        /// </summary>
        public async override Task<double> GetSeriesHighValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = await this.InvokeMethod("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempresult = this.InvokeMethodSync("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(tempresult);
        }
        /// <summary>
        /// The renderer returns a point as JSON, which is parsed into a Point.
        /// </summary>
        public async override Task<Point> GetSeriesHighValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = await this.InvokeMethod("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
        }
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = this.InvokeMethodSync("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
        }
        public async override Task<Point> GetSeriesLowValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = await this.InvokeMethod("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
        }
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var tempVar = this.InvokeMethodSync("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(tempVar);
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
        /// The axis goes through ObjectToParam tagged "Json", so it can be tested before being
        /// assigned to YAxis.
        /// </summary>
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            var tempresult = await this.InvokeMethod("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
        /// <summary>
        /// Blocking version of the check. Keep its method name and tags in step with the async one.
        /// </summary>
        public bool CanUseAsYAxis(object axis)
        {
            var tempresult = this.InvokeMethodSync("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(tempresult);
        }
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
        /// <summary>
        /// Base properties first, then only fields whose dirty flag is set. Axes are sent by
        /// reference name, and the four legend strings by value.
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
            if (IsPropDirty("LowMemberAsLegendLabel"))
            {
                ser.AddStringProp("lowMemberAsLegendLabel", this._lowMemberAsLegendLabel);
            }
            if (IsPropDirty("HighMemberAsLegendLabel"))
            {
                ser.AddStringProp("highMemberAsLegendLabel", this._highMemberAsLegendLabel);
            }
            if (IsPropDirty("LowMemberAsLegendUnit"))
            {
                ser.AddStringProp("lowMemberAsLegendUnit", this._lowMemberAsLegendUnit);
            }
            if (IsPropDirty("HighMemberAsLegendUnit"))
            {
                ser.AddStringProp("highMemberAsLegendUnit", this._highMemberAsLegendUnit);
            }
        }
    }
}
