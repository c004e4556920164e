#nullable enable

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a series of column graphics that show the interval between low and high value for a category.
    /// </summary>
    public class IgbRangeColumnSeries : IgbHorizontalRangeCategorySeries
    {
        /// <summary>
        /// Gets the name of the series type.
        /// </summary>
        public override string Type => "RangeColumnSeries";

        /// <summary>
        /// Performs any additional JavaScript module loading for the
        /// component.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Register runs only while the module is not yet marked as requested, which avoids a
            // second load request from this component.
            if (!IgbRangeColumnSeriesModule.IsLoadRequested(this.IgBlazor))
            {
                IgbRangeColumnSeriesModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Represents a series of column graphics that show the interval between low and high value for a category.
        /// </summary>
        public IgbRangeColumnSeries()
        {
        }

        private double _radiusX;
        /// <summary>
        /// Gets/sets the horizontal radius for the column sides.
        /// </summary>
        [Parameter]
        public double RadiusX
        {
            get
            {
                return this._radiusX;
            }
            set
            {
                // The setter uses double != to detect a change. NaN never equals itself, so
                // assigning NaN always marks RadiusX dirty.
                if (this._radiusX != value || !this.IsPropDirty("RadiusX"))
                {
                    this.MarkPropDirty("RadiusX");
                }
                this._radiusX = value;
            }
        }

        private double _radiusY;
        /// <summary>
        /// Gets/sets the radius of the column vertical sides.
        /// </summary>
        [Parameter]
        public double RadiusY
        {
            get
            {
                return this._radiusY;
            }
            set
            {
                // The same rule applies as for RadiusX. The first assignment marks the property
                // dirty even if it equals the default 0.
                if (this._radiusY != value || !this.IsPropDirty("RadiusY"))
                {
                    this.MarkPropDirty("RadiusY");
                }
                this._radiusY = value;
            }
        }

        /// <summary>
        /// Returns the child component with the passed-in name.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        public override object? FindByName(string name)
        {
            // No named children are defined here. The lookup defers entirely to the base and
            // returns null on a miss.
            var fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }

            return null;
        }

        /// <summary>
        /// Gets  series value bounding box
        /// </summary>
        public override async System.Threading.Tasks.Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            // The point is converted by PointToJson but tagged "String". The result is parsed back
            // into a Rect by JsonToRect.
            object? res = await this.InvokeMethod("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new String[] { "String" });
            return this.JsonToRect(res);
        }
        /// <summary>
        /// Gets  series value bounding box
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            object? res = this.InvokeMethodSync("getSeriesValueBoundingBox", new object[] { this.PointToJson(world) }, new String[] { "String" });
            return this.JsonToRect(res);
        }

        /// <summary>
        /// Gets  item span
        /// </summary>
        public override async System.Threading.Tasks.Task<double> GetItemSpanAsync()
        {
            // Both arrays are empty because getItemSpan takes no arguments. They must stay the
            // same length.
            object? res = await this.InvokeMethod("getItemSpan", new object[] { }, new String[] { });
            return this.ReturnToDouble(res);
        }
        /// <summary>
        /// Gets  item span
        /// </summary>
        public override double GetItemSpan()
        {
            object? res = this.InvokeMethodSync("getItemSpan", new object[] { }, new String[] { });
            return this.ReturnToDouble(res);
        }

        /// <summary>
        /// Serializes the component state data and method calls the JavaScript code requires to
        /// instantiate and initialize the JavaScript object.
        /// </summary>
        /// <param name="ser">The RendererSerializer instance used to push the serialized state.</param>
        internal override void SerializeCore(
            RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The radii are sent only when dirty. If never assigned, neither value is serialized,
            // even the default 0.
            if (this.IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", this._radiusX);
            }
            if (this.IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", this._radiusY);
            }
        }
    }
}
