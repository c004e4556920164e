using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for spline fragments. It overrides the series-position lookup to call the browser-side
    /// getSeriesValuePosition.
    /// </summary>
    public class IgbSplineFragmentBase : IgbSplineSeriesBase
    {
        public override string Type => "SplineFragmentBase";

        public IgbSplineFragmentBase()
        {
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Both overloads send the point as JSON text and the flags as strings. argTypes lists
            // the type of each argument in the same order.
            object[] args = new object[3]
            {
                PointToJson(world),
                BooleanToString(useInterpolation),
                BooleanToString(skipUnknowns)
            };

            string[] argTypes = new string[3] { "String", "bool", "bool" };
            object ret = await InvokeMethod("getSeriesValuePosition", args, argTypes);
            return JsonToPoint(ret);
        }

        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object[] args = new object[3]
            {
                PointToJson(world),
                BooleanToString(useInterpolation),
                BooleanToString(skipUnknowns)
            };

            string[] argTypes = new string[3] { "String", "bool", "bool" };
            // Same call as the async overload, but through the synchronous invoke path, returning
            // the Point directly.
            object ret = InvokeMethodSync("getSeriesValuePosition", args, argTypes);
            return JsonToPoint(ret);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
