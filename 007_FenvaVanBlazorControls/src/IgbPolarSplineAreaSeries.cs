using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;

namespace FenvaVan.Blazor.Controls
{
    public class IgbPolarSplineAreaSeries : IgbPolarLineSeriesBase
    {
        #region Private members
        private double _stiffness;
        #endregion Private members
        public override string Type => "PolarSplineAreaSeries";

        protected override void EnsureModulesLoaded()
        {
            // Register is skipped once a load has been recorded as requested for this runtime.
            if (!IgbPolarSplineAreaSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbPolarSplineAreaSeriesModule.Register(IgBlazor);
            }
        }


        #region Props
        /// <summary>
        /// Controls the stiffness of the curve
        /// </summary>
        [Parameter]
        public double Stiffness
        {
            get { return _stiffness; }
            set 
            { 
                // Marks the prop dirty when the value changes, and also on the first assignment
                // even if it equals the current value, so an explicit 0 is still sent.
                if (_stiffness != value || !IsPropDirty(nameof(Stiffness)))
                {
                    MarkPropDirty(nameof(Stiffness));
                }
                _stiffness = value; 
            }
        }


        #endregion Props

        public override object FindByName(string name)
        {
            object item = base.FindByName(name);
            if (item != null) { return item; }


            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty props are sent, so a Stiffness that was never assigned is left out of the
            // output.
            if (IsPropDirty(nameof(Stiffness)))
            {
                 ser.AddNumberProp("stiffness", _stiffness);
            }
        }

    }
} 
