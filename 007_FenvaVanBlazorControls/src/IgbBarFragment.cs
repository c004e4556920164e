using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbBarFragment : IgbColumnFragment
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BarFragment";
            }
        }

        /// <summary>
        /// Load file scripts for all components that have been added to the page.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // The fragment script is registered only when no load was requested yet for this
            // runtime.
            if (!IgbBarFragmentModule.IsLoadRequested(this.IgBlazor))
            {
                IgbBarFragmentModule.Register(this.IgBlazor);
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
        /// Returns a fractional value denoting the index of the closest item to the point passed in, where the whole number portion denotes the item and the fractional portion is the horizontal percentage.
        /// </summary>
        public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            var t0 = (double)0;
            // The point is sent as JSON text, which matches the single "String" type tag passed
            // alongside it.
            var a0 = await this.InvokeMethod("getExactItemIndex", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            t0 = ReturnToDouble(a0);
            return t0;
        }

        /// <summary>
        /// Returns a fractional value denoting the index of the closest item to the point passed in, where the whole number portion denotes the item and the fractional portion is the horizontal percentage.
        /// </summary>
        public override double GetExactItemIndex(Point world)
        {
            var t0 = (double)0;
            // The same browser call as GetExactItemIndexAsync, made through InvokeMethodSync, with
            // the same argument encoding and conversion.
            var a0 = this.InvokeMethodSync("getExactItemIndex", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            t0 = ReturnToDouble(a0);
            return t0;
        }

        /// <summary>
        /// Returns the effective value bounding box created by the data points that are directly behind this point. 
        ///  For series that cannot meaningfully be interpretted as a shape this will return a line, and for sereis that do not represent a value at all it will return a point.
        /// </summary>
        public override async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            var a0 = await this.InvokeMethod("getSeriesValueBoundingBox", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            // The browser result is turned into a Rect by JsonToRect. Per the summary it may
            // describe a line or a point rather than an area.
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
        /// Returns the data item under the provided points if any.
        /// </summary>
        public override async Task<object> GetItemAsync(Point world)
        {
            object t0 = null;
            var a0 = await this.InvokeMethod("getItem", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            // A null result, or one that converts to null, leaves t0 null, which means no data
            // item lies under the point.
            if (a0 != null)
            {
                var f0 = this.ReturnToObject<object>(a0);
                if (f0 != null)
                {
                    t0 = f0;
                }
            }
            return t0;
        }

        /// <summary>
        /// Returns the data item under the provided points if any.
        /// </summary>
        public override object GetItem(Point world)
        {
            object t0 = null;
            var a0 = this.InvokeMethodSync("getItem", new object[]{PointToJson(world)}, new string[]{"String"}, null);
            // Same null handling as GetItemAsync: null is returned when the browser gives nothing
            // or the conversion yields null.
            if (a0 != null)
            {
                var f0 = this.ReturnToObject<object>(a0);
                if (f0 != null)
                {
                    t0 = f0;
                }
            }
            return t0;
        }

        /// <summary>
        /// The fragment adds no settings of its own, so only the base settings are written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
