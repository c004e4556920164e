using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds a numeric X axis and a category Y axis. An axis can be given as an object, by script,
    /// or by name resolved in BindAxes. Only the resulting ref names are serialized.
    /// </summary>
    public class IgbVerticalAnchoredCategorySeries : IgbAnchoredCategorySeries
    {
        public override string Type
        {
            get
            {
                return "VerticalAnchoredCategorySeries";
            }
        }

        public IgbVerticalAnchoredCategorySeries()
        {
        }

        private string _xAxisRef;
        private IgbNumericXAxis _xAxis;
        private string _xAxisScript;
        private string _xAxisName;
        [Parameter]
        public IgbNumericXAxis XAxis
        {
            get
            {
                return this._xAxis;
            }
            set
            {
                // The old axis is captured before the new one is stored, so OnRefChanged sees
                // both. The callback sets _xAxisRef and marks it dirty. SerializeCore sends only
                // that ref, never the axis object.
                var v = this._xAxis;
                if (v != value || !this.IsPropDirty("XAxis"))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxis = value;
                    this.OnRefChanged("XAxis", v, value, false, true, (refName, old, newValue) => {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string XAxisScript
        {
            get
            {
                return this._xAxisScript;
            }
            set
            {
                var v = this._xAxisScript;
                // Shares the "XAxis" dirty flag and _xAxisRef with the XAxis property. Both
                // callbacks write the same field, so the later one wins. The first OnRefChanged
                // flag is true here and false in the object setter.
                if (v != value || !this.IsPropDirty("XAxis"))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxisScript = value;
                    this.OnRefChanged("XAxis", v, value, true, true, (refName, old, newValue) => {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string XAxisName
        {
            get
            {
                return this._xAxisName;
            }
            // Only stored here. It takes effect when BindAxes next runs and matches it against the
            // chart's axes.
            set
            {
                this._xAxisName = value;
            }
        }

        private string _yAxisRef;
        private IgbCategoryYAxis _yAxis;
        private string _yAxisScript;
        private string _yAxisName;
        [Parameter]
        public IgbCategoryYAxis YAxis
        {
            get
            {
                return this._yAxis;
            }
            set
            {
                var v = this._yAxis;
                // Follows the same rules as XAxis, recording its ref in _yAxisRef and marking
                // YAxisRef dirty.
                if (v != value || !this.IsPropDirty("YAxis"))
                {
                    this.MarkPropDirty("YAxis");
                    this._yAxis = value;
                    this.OnRefChanged("YAxis", v, value, false, true, (refName, old, newValue) => {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string YAxisScript
        {
            get
            {
                return this._yAxisScript;
            }
            set
            {
                var v = this._yAxisScript;
                // Shares the "YAxis" dirty flag and _yAxisRef with the YAxis property, so the
                // later callback wins.
                if (v != value || !this.IsPropDirty("YAxis"))
                {
                    this.MarkPropDirty("YAxis");
                    this._yAxisScript = value;
                    this.OnRefChanged("YAxis", v, value, true, true, (refName, old, newValue) => {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public string YAxisName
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
        /// Binds series with its dependency axes using its name.
        /// </summary>
        /// <param name="Axes">The axes array of the chart.</param>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            // Base binding runs first, and Axes must not be null. A null or empty name skips
            // matching. The loop does not stop at the first match, so with duplicate names the
            // last matching axis wins. The assignment goes through the setter, so dirty flags and
            // ref callbacks fire as for a user assignment.
            base.BindAxes(Axes);
            for (int xAxisIdx = 0; xAxisIdx < Axes.Length; xAxisIdx++)
            {
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[xAxisIdx].Name == this.XAxisName)
                {
                    // Throws InvalidCastException if the axis with this name is not an
                    // IgbNumericXAxis.
                    this.XAxis = (IgbNumericXAxis)Axes[xAxisIdx];
                }
            }

            for (int yAxisIdx = 0; yAxisIdx < Axes.Length; yAxisIdx++)
            {
                if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[yAxisIdx].Name == this.YAxisName)
                {
                    // Throws InvalidCastException if the axis with this name is not an
                    // IgbCategoryYAxis.
                    this.YAxis = (IgbCategoryYAxis)Axes[yAxisIdx];
                }
            }
        }

        /// <summary>
        /// Finds a child object of the chart specified by the component ref.
        /// </summary>
        /// <param name="name">The component ref name to search.</param>
        /// <returns></returns>
        public override object FindByName(string name)
        {
            var o1 = base.FindByName(name);
            if (o1 != null) return o1;
            object o_x = null;
            if (o_x != null) return o_x;

            return null;
        }

        /// <summary>
        /// Each query below has an async form that awaits InvokeMethod and a blocking form that
        /// uses InvokeMethodSync, both sending the same method name and arguments. The second array
        /// tags each argument in order: points go as JSON strings tagged "String", and flags go as
        /// BooleanToString output tagged "bool".
        /// </summary>
        public override async Task<double> GetOffsetValueAsync()
        {
            var ret = await this.InvokeMethod("getOffsetValue", new object[] { }, new string[] { });
            return this.ReturnToDouble(ret);
        }
        public override double GetOffsetValue()
        {
            var ret = this.InvokeMethodSync("getOffsetValue", new object[] { }, new string[] { });
            return this.ReturnToDouble(ret);
        }
        public override async Task<double> GetCategoryWidthAsync()
        {
            var ret = await this.InvokeMethod("getCategoryWidth", new object[] { }, new string[] { });
            return this.ReturnToDouble(ret);
        }
        public override double GetCategoryWidth()
        {
            var ret = this.InvokeMethodSync("getCategoryWidth", new object[] { }, new string[] { });
            return this.ReturnToDouble(ret);
        }
        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var ret = await this.InvokeMethod("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(ret);
        }
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            var ret = this.InvokeMethodSync("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(ret);
        }
        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var ret = await this.InvokeMethod("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(ret);
        }
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            var ret = this.InvokeMethodSync("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(ret);
        }
        public override async Task<Rect> GetSeriesValueMarkerBoundingBoxAsync(Point world)
        {
            var ret = await this.InvokeMethod("getSeriesValueMarkerBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.JsonToRect(ret);
        }
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            var ret = this.InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.JsonToRect(ret);
        }
        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var ret = await this.InvokeMethod("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.ReturnToDouble(ret);
        }
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var ret = this.InvokeMethodSync("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.ReturnToDouble(ret);
        }
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var ret = await this.InvokeMethod("getSeriesValuePosition", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.JsonToPoint(ret);
        }
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var ret = this.InvokeMethodSync("getSeriesValuePosition", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.JsonToPoint(ret);
        }
        /// <summary>
        /// Returned as double, whereas GetItemIndex converts its result to int.
        /// </summary>
        public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            var ret = await this.InvokeMethod("getExactItemIndex", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.ReturnToDouble(ret);
        }
        public override double GetExactItemIndex(Point world)
        {
            var ret = this.InvokeMethodSync("getExactItemIndex", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.ReturnToDouble(ret);
        }
        public override async Task<int> GetItemIndexAsync(Point world)
        {
            var ret = await this.InvokeMethod("getItemIndex", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.ReturnToInt(ret);
        }
        public override int GetItemIndex(Point world)
        {
            var ret = this.InvokeMethodSync("getItemIndex", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.ReturnToInt(ret);
        }
        public override async Task<object> GetItemAsync(Point world)
        {
            // A null result is returned as is, without conversion.
            var ret = await this.InvokeMethod("getItem", new object[] { this.PointToJson(world) }, new string[] { "String" });
            if (ret == null){
                return null;
            }
            var rv = (this.ReturnToObject<object>(ret));
            return rv == null ? null : rv;
        }
        public override object GetItem(Point world)
        {
            var ret = this.InvokeMethodSync("getItem", new object[] { this.PointToJson(world) }, new string[] { "String" });
            if (ret == null){
                return null;
            }
            var rv = (this.ReturnToObject<object>(ret));
            return rv == null ? null : rv;
        }
        /// <summary>
        /// Asks the browser-side series whether the axis can serve as its Y axis. The axis is sent
        /// tagged "Json".
        /// </summary>
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            var ret = await this.InvokeMethod("canUseAsYAxis", new object[] { this.ObjectToParam(axis) }, new string[] { "Json" });
            return this.ReturnToBoolean(ret);
        }
        public bool CanUseAsYAxis(object axis)
        {
            var ret = this.InvokeMethodSync("canUseAsYAxis", new object[] { this.ObjectToParam(axis) }, new string[] { "Json" });
            return this.ReturnToBoolean(ret);
        }
        public async Task<bool> CanUseAsXAxisAsync(object axis)
        {
            var ret = await this.InvokeMethod("canUseAsXAxis", new object[] { this.ObjectToParam(axis) }, new string[] { "Json" });
            return this.ReturnToBoolean(ret);
        }
        public bool CanUseAsXAxis(object axis)
        {
            var ret = this.InvokeMethodSync("canUseAsXAxis", new object[] { this.ObjectToParam(axis) }, new string[] { "Json" });
            return this.ReturnToBoolean(ret);
        }

        #region Private

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Only ref names are written here, and only when the axis callbacks marked them dirty.
            // Axis objects, scripts and names are never serialized by this method.
            base.SerializeCore(ser);
            if (this.IsPropDirty("XAxisRef"))
            {
                ser.AddStringProp("xAxisRef", _xAxisRef);
            }
            if (this.IsPropDirty("YAxisRef"))
            {
                ser.AddStringProp("yAxisRef", _yAxisRef);
            }
        }

        #endregion // Private
    }

}
