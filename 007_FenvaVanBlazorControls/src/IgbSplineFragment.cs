using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Spline fragment. Its spline settings and series-position lookup come from
    /// IgbSplineFragmentBase.
    /// </summary>
    public class IgbSplineFragment : IgbSplineFragmentBase
    {
        public override string Type => "SplineFragment";

        protected override void EnsureModulesLoaded()
        {
            // Checks the request state first, so Register is skipped once this runtime records a
            // load request.
            if (!IgbSplineFragmentModule.IsLoadRequested(base.IgBlazor))
            {
                IgbSplineFragmentModule.Register(base.IgBlazor);
            }
        }

        public IgbSplineFragment()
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

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
