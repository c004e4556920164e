using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Stacked series base that binds a numeric X axis and a category Y axis. Axis handling matches
    /// IgbVerticalAnchoredCategorySeries, but only offset, category width and the axis checks are
    /// forwarded here.
    /// </summary>
    public class IgbVerticalStackedSeriesBase : IgbStackedSeriesBase
    {
        public override string Type
        {
            get
            {
                return "VerticalStackedSeriesBase";
            }
        }

        public IgbVerticalStackedSeriesBase()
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
                // both. _xAxisRef is set and marked dirty only through the callback, and
                // SerializeCore sends that ref, never the axis object.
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
                // Shares the "XAxis" dirty flag and _xAxisRef with XAxis. Both callbacks write the
                // same field, so the later one wins.
                if (v != value || !this.IsPropDirty("XAxis"))
                {
                    this.MarkPropDirty("XAxis");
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
            // Only stored here. BindAxes reads it to pick the axis from the chart.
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
                // Same rules as XAxis, recording its ref in _yAxisRef.
                var v = this._yAxis;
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
                if (v != value || !this.IsPropDirty("YAxis"))
                {
                    this.MarkPropDirty("YAxis");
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
            // Base binding runs first. Null or empty names skip matching, and with duplicate names
            // the last match wins because the loops never stop early. An axis with a matching name
            // but the wrong type throws InvalidCastException. Assignment goes through the setters,
            // so dirty flags and ref callbacks fire.
            base.BindAxes(Axes);
            for (int xAxisIdx = 0; xAxisIdx < Axes.Length; xAxisIdx++)
            {
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[xAxisIdx].Name == this.XAxisName)
                {
                    this.XAxis = (IgbNumericXAxis)Axes[xAxisIdx];
                }
            }

            for (int yAxisIdx = 0; yAxisIdx < Axes.Length; yAxisIdx++)
            {
                if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[yAxisIdx].Name == this.YAxisName)
                {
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
        /// Async forms await InvokeMethod, and blocking forms use InvokeMethodSync with the same
        /// method name and arguments.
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
        /// <summary>
        /// The axis is sent tagged "Json", and the browser-side answer is converted to bool.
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

        /// <summary>
        /// Only ref names marked dirty by the axis callbacks are written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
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
