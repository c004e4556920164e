using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Threading.Tasks;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbBarSeries : IgbVerticalAnchoredCategorySeries
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BarSeries";
            }
        }

        /// <summary>
        /// Load file scripts for all components that have been added to the page.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // The series script is registered only once per runtime, whatever the number of bar
            // series on the page.
            if (!IgbBarSeriesModule.IsLoadRequested(this.IgBlazor))
            {
                IgbBarSeriesModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Corner radii in pixels, both 0 until set. Each one is sent on its own once assigned.
        /// </summary>
        private double _radiusX;
        private double _radiusY;

        [Parameter]
        /// <summary>
        /// Gets/Sets the X radius in pixels of the bar corner.
        /// </summary>
        public double RadiusX {
            get
            {
                return _radiusX;
            }
            set
            {
                // A new series given RadiusX 0 is still marked dirty, because the property was not
                // dirty yet, so the 0 reaches the browser.
                if (_radiusX != value || !this.IsPropDirty("RadiusX")) { 
                    this.MarkPropDirty("RadiusX");
                }
                _radiusX = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the Y radius in pixels of the bar corner.
        /// </summary>
        public double RadiusY {
            get
            {
                return _radiusY;
            }
            set
            {
                if (_radiusY != value || !this.IsPropDirty("RadiusY")) { 
                    this.MarkPropDirty("RadiusY");
                }
                _radiusY = value;
            }
        }

        /// <summary>
        /// Finds the descendant with the specified name.
        /// </summary>
        /// <param name="name">A string containing the descendant name.</param>
        /// <returns>An object representing the descendant.</returns>
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
            {
                return ret;
            }
            object item0 = null;
            if (item0 != null) 
            {
                return item0;
            }
            return null;
        }

        /// <summary>
        /// Returns the effective value bounding box created by the data points that are directly behind this point. 
        ///  For series that cannot meaningfully be interpretted as a shape this will return a line, and for sereis that do not represent a value at all it will return a point.
        /// </summary>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            var a0 = await this.InvokeMethod("getSeriesValueBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            return JsonToRect(a0);
        }

        /// <summary>
        /// Returns the effective value bounding box created by the data points that are directly behind this point. 
        ///  For series that cannot meaningfully be interpretted as a shape this will return a line, and for sereis that do not represent a value at all it will return a point.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            var a0 = this.InvokeMethodSync("getSeriesValueBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            return JsonToRect(a0);
        }

        /// <summary>
        /// Scrolls the specified item by index or value into view if present. 
        ///  The binding must be set for this to work.
        /// </summary>
        public override async Task<bool> ScrollIntoViewAsync(object item)
        {
            var t0 = false;
            // The item passes through ObjectToParam with the "Json" tag, so either an index or a
            // data value can be sent.
            var a0 = await this.InvokeMethod("scrollIntoView", new object[]{ObjectToParam(item)}, new string[]{"Json"}, null);
            var w0 = ReturnToBoolean(a0);
            t0 = w0;
            return t0;
        }

        /// <summary>
        /// Scrolls the specified item by index or value into view if present. 
        ///  The binding must be set for this to work.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            var t0 = false;
            // Blocking form of ScrollIntoViewAsync; it sends the same argument and converts the
            // result with ReturnToBoolean.
            var a0 = this.InvokeMethodSync("scrollIntoView", new object[]{ObjectToParam(item)}, new string[]{"Json"}, null);
            var w0 = ReturnToBoolean(a0);
            t0 = w0;
            return t0;
        }

        /// <summary>
        /// Gets the width/thickness of the series.
        /// </summary>
        public override async Task<double> GetItemSpanAsync()
        {
            var t0 = (double)0;
            // The call takes no arguments, so empty argument and type-tag arrays are passed.
            var a0 = await this.InvokeMethod("getItemSpan", new object[0], new string[0], null);
            t0 = ReturnToDouble(a0);
            return t0;
        }

        /// <summary>
        /// Gets the width/thickness of the series.
        /// </summary>
        public override double GetItemSpan()
        {
            var t0 = (double)0;
            var a0 = this.InvokeMethodSync("getItemSpan", new object[0], new string[0], null);
            t0 = ReturnToDouble(a0);
            return t0;
        }

        /// <summary>
        /// The radii are written after the base settings, and each only when dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("RadiusX")) { 
                ser.AddNumberProp("radiusX", _radiusX);
            }
            if (this.IsPropDirty("RadiusY")) { 
                ser.AddNumberProp("radiusY", _radiusY);
            }
        }
    }
}
