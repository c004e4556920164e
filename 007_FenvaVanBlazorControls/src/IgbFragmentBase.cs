using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no properties; only its Type and the value-position calls are specific here.
    /// </summary>
    public class IgbFragmentBase : IgbHorizontalAnchoredCategorySeries
    {
        public override string Type { get { return "FragmentBase"; } }

        /// <summary>
        /// Inits a new instance of the <see cref="IgbFragmentBase"/> class.
        /// </summary>
        public IgbFragmentBase()
        {

        }

        /// <summary>
        /// Overrides the base method to manage any child components or collections in this class.
        /// </summary>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        /// <inheritdoc />
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The world point goes as JSON and the flags as strings. The type hints "String",
            // "bool", "bool" must match this argument order.
            object obj = await this.InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(obj);
        }

        /// <inheritdoc />
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Same arguments as the async version, run through InvokeMethodSync. The result is
            // converted back by JsonToPoint.
            object obj = this.InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(obj);
        }

        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        
    }

}
