using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Concurrent;
#pragma warning disable CS0109
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A column series whose corner radii and consolidated column position reach the browser only
    /// after being assigned.
    /// </summary>
    public  class IgbColumnSeries : IgbHorizontalAnchoredCategorySeries
    {
        public IgbColumnSeries()
        {
        }

        /// <summary>
        /// Gets or sets the x radius to use if .RadiusStrategy is not Default.
        /// </summary>
        [Parameter]
        public double RadiusX
        {
            get => _radiusX;
            set
            {
                // Doubles compare exactly. NaN never equals itself, so assigning NaN always
                // re-marks the property.
                if (_radiusX !=value || !IsPropDirty("RadiusX"))
                {
                    MarkPropDirty("RadiusX");
                }
                _radiusX = value;
            }
        }

        private double _radiusX;

        /// <summary>
        /// Gets or sets the y radius to use if .RadiusStrategy is not Default.
        /// </summary>
        [Parameter]
        public double RadiusY
        {
            get => _radiusY;
            set
            {
                if (_radiusY !=value || !IsPropDirty("RadiusY"))
                {
                    MarkPropDirty("RadiusY");
                }
                _radiusY = value;
            }
        }

        private double _radiusY;

        /// <summary>
        /// Gets or sets the vertical position of consolidated column.
        /// </summary>
        [Parameter]
        public ConsolidatedItemsPosition ConsolidatedColumnVerticalPosition
        {
            get => _consolidatedColumnVerticalPosition;
            set
            {
                if (_consolidatedColumnVerticalPosition !=value || !IsPropDirty("ConsolidatedColumnVerticalPosition"))
                {
                    MarkPropDirty("ConsolidatedColumnVerticalPosition");
                }
                _consolidatedColumnVerticalPosition = value;
            }
        }

        private ConsolidatedItemsPosition _consolidatedColumnVerticalPosition;

        public override string Type => "ColumnSeries";

        /// <summary>
        /// Requests the browser module once per runtime. The check keeps each further series from
        /// registering it again.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if(!IgbColumnSeriesModule.IsLoadRequested(this.IgBlazor)) {
                IgbColumnSeriesModule.Register(this.IgBlazor);
            }
        }

        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;

            }
            return null;
        }

        /// <summary>
        /// The world point travels as a JSON string and the reply is parsed into a Rect. The
        /// synchronous overload below calls the same browser method.
        /// </summary>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            var result = await base.InvokeMethod("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" }, null);
            return JsonToRect(result);
        }
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            var result = base.InvokeMethodSync("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[] { "String" }, null);
            return JsonToRect(result);
        }
        /// <summary>
        /// The call takes no arguments, hence the empty argument and type arrays. The reply is
        /// converted to double.
        /// </summary>
        public override async Task<double> GetItemSpanAsync()
        {
            var result = await base.InvokeMethod("getItemSpan", new object[0], new string[0], null);
            return ReturnToDouble(result);
        }
        public override double GetItemSpan()
        {
            var result = base.InvokeMethodSync("getItemSpan", new object[0], new string[0], null);
            return ReturnToDouble(result);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only assigned values are sent, so radii that were never set are not serialized at
            // all.
            if (IsPropDirty("RadiusX")) ser.AddNumberProp("radiusX", RadiusX);
            if (IsPropDirty("RadiusY")) ser.AddNumberProp("radiusY", RadiusY);
            if (IsPropDirty("ConsolidatedColumnVerticalPosition")) ser.AddEnumProp("consolidatedColumnVerticalPosition", ConsolidatedColumnVerticalPosition);
        }
    }
}
