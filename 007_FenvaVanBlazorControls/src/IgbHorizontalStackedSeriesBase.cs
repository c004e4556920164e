using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for horizontal stacked series, with a category X axis and a numeric Y axis bound by
    /// object, script reference or name.
    /// </summary>
    public class IgbHorizontalStackedSeriesBase: IgbStackedSeriesBase
    {
        /// <summary>
        /// The renderer creates the series from this name, so it must match the browser-side type
        /// name.
        /// </summary>
        public override string Type { get { return "HorizontalStackedSeriesBase"; }}

        private string _xAxisRef;
        /// <summary>
        /// Only _xAxisRef is serialized. The axis object stays on the .NET side.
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
                // Reference comparison. The first assignment passes even when it equals the
                // current value, so an initial setting always reaches the renderer.
                if (oldVal != value || !(IsPropDirty("XAxis")))
                {
                    this.MarkPropDirty("XAxis");
                    this._xAxis = value;
                    // The callback stores the axis's reference name and marks XAxisRef dirty,
                    // which SerializeCore checks.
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
                // This shares the "XAxis" dirty flag with XAxis, so both feed the same xAxisRef,
                // passed as a script reference.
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
                // Stored without dirty marking, because only BindAxes reads it.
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
                    // Feeds the same yAxisRef as YAxis, as a script reference.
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
        /// Runs after base binding. A null or empty name leaves that axis as it was.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);
            // No break on a match, so the last axis with the name wins.
            for (int i = 0; i < Axes.Length; i++)
            {
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName)
                {
                    // A wrong-typed axis with this name throws InvalidCastException. The property
                    // setter updates xAxisRef.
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
        /// The axis goes through ObjectToParam tagged "Json", so it can be checked before being
        /// assigned to YAxis.
        /// </summary>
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
        /// Base properties first, then only the axis reference names changed since they were last
        /// marked.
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
