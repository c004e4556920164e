using System;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicator series. It adds a display type, an ignore-first count and trend line settings to
    /// the financial series base, and forwards value queries to the browser renderer.
    /// </summary>
    public class IgbFinancialIndicator : IgbFinancialSeries
    {
        public override string Type { get { return "FinancialIndicator"; } }
        public IgbFinancialIndicator()
        {
        }

        private IndicatorDisplayType _displayType;
        [Parameter]
        public IndicatorDisplayType DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                // Marks dirty on a change or when the property is not yet dirty. So the first
                // assignment is always sent, even if it repeats the enum default.
                if (this._displayType != value || !this.IsPropDirty("DisplayType"))
                {
                    this.MarkPropDirty("DisplayType");
                }
                this._displayType = value;
            }
        }

        private int _ignoreFirst;
        [Parameter]
        public int IgnoreFirst
        {
            get
            {
                return this._ignoreFirst;
            }
            set
            {
                if (this._ignoreFirst != value || !this.IsPropDirty("IgnoreFirst"))
                {
                    this.MarkPropDirty("IgnoreFirst");
                }
                this._ignoreFirst = value;
            }
        }

        private TrendLineType _trendLineType;
        [Parameter]
        public TrendLineType TrendLineType
        {
            get
            {
                return this._trendLineType;
            }
            set
            {
                if (this._trendLineType != value || !this.IsPropDirty("TrendLineType"))
                {
                    this.MarkPropDirty("TrendLineType");
                }
                this._trendLineType = value;
            }
        }

        private string _trendLineBrush;
        [Parameter]
        public string TrendLineBrush
        {
            get
            {
                return this._trendLineBrush;
            }
            set
            {
                if (this._trendLineBrush != value || !this.IsPropDirty("TrendLineBrush"))
                {
                    this.MarkPropDirty("TrendLineBrush");
                }
                this._trendLineBrush = value;
            }
        }

        private string _actualTrendLineBrush;
        [Parameter]
        public string ActualTrendLineBrush
        {
            get
            {
                return this._actualTrendLineBrush;
            }
            set
            {
                if (this._actualTrendLineBrush != value || !this.IsPropDirty("ActualTrendLineBrush"))
                {
                    this.MarkPropDirty("ActualTrendLineBrush");
                }
                this._actualTrendLineBrush = value;
            }
        }

        private double _trendLineThickness;
        [Parameter]
        public double TrendLineThickness
        {
            get
            {
                return this._trendLineThickness;
            }
            set
            {
                // NaN never equals itself, so assigning NaN always marks the property dirty.
                if (this._trendLineThickness != value || !this.IsPropDirty("TrendLineThickness"))
                {
                    this.MarkPropDirty("TrendLineThickness");
                }
                this._trendLineThickness = value;
            }
        }

        private double[] _trendLineDashArray;
        [Parameter]
        public double[] TrendLineDashArray
        {
            get
            {
                return this._trendLineDashArray;
            }
            set
            {
                // Arrays compare by reference. A new array holding the same numbers counts as a
                // change. Editing the held array in place and assigning it again is not seen as a
                // change once the property is dirty.
                if (this._trendLineDashArray != value || !this.IsPropDirty("TrendLineDashArray"))
                {
                    this.MarkPropDirty("TrendLineDashArray");
                }
                this._trendLineDashArray = value;
            }
        }

        private int _trendLinePeriod;
        [Parameter]
        public int TrendLinePeriod
        {
            get
            {
                return this._trendLinePeriod;
            }
            set
            {
                if (this._trendLinePeriod != value || !this.IsPropDirty("TrendLinePeriod"))
                {
                    this.MarkPropDirty("TrendLinePeriod");
                }
                this._trendLinePeriod = value;
            }
        }
        /// <summary>
        /// Adds no lookup of its own, so the result is exactly what the base returns.
        /// </summary>
        public override object FindByName(String name)
        {
            object item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }
			return null;
        }
        /// <summary>
        /// Each renderer call has an async form and a blocking form that send the same arguments.
        /// The last array holds one type tag per argument, in the same order, so both arrays must
        /// stay the same length.
        /// </summary>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world) {
            object r = await this.InvokeMethod("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.JsonToRect(r);
        }

        public override Rect GetSeriesValueBoundingBox(Point world) {
            object r = this.InvokeMethodSync("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new string[] { "String" });
            return this.JsonToRect(r);
        }
        /// <summary>
        /// The point is tagged "String". The two flags pass through BooleanToString and are tagged
        /// "bool". That gives the three tags for three arguments.
        /// </summary>
        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns) {
            object r = await this.InvokeMethod("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.ReturnToDouble(r);
        }

        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns) {
            object r = this.InvokeMethodSync("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.ReturnToDouble(r);
        }
        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns) {
            object r = await this.InvokeMethod("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(r);
        }

        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns) {
            object r = this.InvokeMethodSync("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(r);
        }
        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns) {
            object r = await this.InvokeMethod("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(r);
        }

        public override int GetNextOrExactIndex(Point world, bool skipUnknowns) {
            object r = this.InvokeMethodSync("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(r);
        }
        /// <summary>
        /// item goes through ObjectToParam and is tagged "Json". The reply is converted with
        /// ReturnToBoolean.
        /// </summary>
        public override async Task<bool> ScrollIntoViewAsync(object item) {
            object r = await this.InvokeMethod("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
            return this.ReturnToBoolean(r);
        }

        public override bool ScrollIntoView(object item) {
            object r = this.InvokeMethodSync("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
            return this.ReturnToBoolean(r);
        }
        /// <summary>
        /// Base properties are written first, then only the dirty ones declared here. The string
        /// keys are sent exactly as written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("DisplayType")){
                ser.AddEnumProp("displayType", this._displayType);
            }
            if (this.IsPropDirty("IgnoreFirst")){
                ser.AddNumberProp("ignoreFirst", this._ignoreFirst);
            }
            if (this.IsPropDirty("TrendLineType")){
                ser.AddEnumProp("trendLineType", this._trendLineType);
            }
            if (this.IsPropDirty("TrendLineBrush")){
                ser.AddStringProp("trendLineBrush", this._trendLineBrush);
            }
            if (this.IsPropDirty("ActualTrendLineBrush")){
                ser.AddStringProp("actualTrendLineBrush", this._actualTrendLineBrush);
            }
            if (this.IsPropDirty("TrendLineThickness")){
                ser.AddNumberProp("trendLineThickness", this._trendLineThickness);
            }
            if (this.IsPropDirty("TrendLineDashArray")){
                ser.AddDoubleArrayProp("trendLineDashArray", this._trendLineDashArray);
            }
            if (this.IsPropDirty("TrendLinePeriod")){
                ser.AddNumberProp("trendLinePeriod", this._trendLinePeriod);
            }
        }
    }
}
