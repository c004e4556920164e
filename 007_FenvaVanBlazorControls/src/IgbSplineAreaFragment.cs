using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbSplineAreaFragment : IgbSplineFragmentBase
    {
        /// <summary>
        /// Type name reported for this series. It differs from the base's "SplineFragmentBase".
        /// </summary>
        public override string Type => "SplineAreaFragment";

        protected override void EnsureModulesLoaded()
        {
            // Register runs only while no load is recorded as requested for this runtime.
            if (!IgbSplineAreaFragmentModule.IsLoadRequested(base.IgBlazor))
            {
                IgbSplineAreaFragmentModule.Register(base.IgBlazor);
            }
        }

        public IgbSplineAreaFragment()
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
