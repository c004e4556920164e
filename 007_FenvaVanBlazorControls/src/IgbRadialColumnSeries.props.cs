using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialColumnSeries
    {
        private double _radiusX;
        private double _radiusY;
        /// <summary>
        /// X Radius of the series
        /// </summary>
        [Parameter]
        public double RadiusX
        {
            get => _radiusX;
            set
            {
                // Marks dirty on any change, and also on the first assignment even if the value
                // equals the current one, so an explicit zero is still sent.
                if (_radiusX != value || !IsPropDirty("RadiusX")) MarkPropDirty("RadiusX");
                _radiusX = value;
            }
        }
        /// <summary>
        /// Y Radius of the series
        /// </summary>
        [Parameter]
        public double RadiusY
        {
            get => _radiusY;
            set
            {
                if (_radiusY != value || !IsPropDirty("RadiusY")) MarkPropDirty("RadiusY");
                _radiusY = value;
            }
        }




        /// <summary>
        /// Adds no named children of its own; any match comes from the base lookup.
        /// </summary>
        public override object FindByName(string name)
        {
            var fromSuper = base.FindByName(name);
            if (fromSuper != null) return fromSuper;

            object? result = null;

            if (result != null) return result;

            return null;
        }

        public override async Task<double> GetItemSpanAsync()
        {
            // The span is computed by the script-side series and converted to a double.
            var __ret = await InvokeMethod("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(__ret);
        }
        public override double GetItemSpan()
        {
            var __ret = InvokeMethodSync("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(__ret);
        }



        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written, so radii never assigned are left out.
            if (IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", _radiusX);
            }
            if (IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", _radiusY);
            }


        }
    }
}
