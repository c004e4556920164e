using FenvaVan.Blazor;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Band width indicator with the same Period and Multiplier as the overlay. Both are sent only
    /// while dirty, and neither is range-checked here.
    /// </summary>
    public class IgbBollingerBandWidthIndicator : IgbStrategyBasedIndicator
    {
        private int _period;
        private double _multiplier;

        public override string Type => "BollingerBandWidthIndicator";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbBollingerBandWidthIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbBollingerBandWidthIndicatorModule.Register(this.IgBlazor);

            }

        }

        public IgbBollingerBandWidthIndicator() : base()
        {
        }

        [Parameter]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                if (this._period != value || !this.IsPropDirty("Period"))
                {
                    this.MarkPropDirty("Period");
                }

                this._period = value;
            }
        }

        [Parameter]
        public double Multiplier
        {
            get
            {
                return this._multiplier;
            }
            set
            {
                // As with the overlay, NaN never compares equal, so a NaN Multiplier is marked
                // dirty on every assignment.
                if (this._multiplier != value || !this.IsPropDirty("Multiplier"))
                {
                    this.MarkPropDirty("Multiplier");
                }

                this._multiplier = value;
            }
        }

        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            object res1 = null;

            if (res1 != null) { return res1; }

            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // The int Period goes through AddNumberProp, the same call used for the double
            // Multiplier.
            if (this.IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", this._period);
            }

            if (this.IsPropDirty("Multiplier"))
            {
                ser.AddNumberProp("multiplier", this._multiplier);
            }
        }
    }
}

#nullable restore
#pragma warning restore CS1591
