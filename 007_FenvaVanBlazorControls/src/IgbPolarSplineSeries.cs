using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;

namespace FenvaVan.Blazor.Controls
{
    public class IgbPolarSplineSeries : IgbPolarLineSeriesBase
    {
        #region Private members
        private double _stiffness;
        #endregion Private members
        public override string Type => "PolarSplineSeries";

        protected override void EnsureModulesLoaded()
        {
            // Register is skipped once a load has been recorded as requested for this runtime.
            if (!IgbPolarSplineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbPolarSplineSeriesModule.Register(IgBlazor);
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
                // The first assignment always marks the prop dirty, even when it matches the
                // current value, so an explicit default of 0 is still sent.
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

            // Stiffness is written only after the base props and only when dirty, so unchanged
            // values are not resent.
            if (IsPropDirty(nameof(Stiffness)))
            {
                 ser.AddNumberProp("stiffness", _stiffness);
            }
        }

    }
} 
