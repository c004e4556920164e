using Microsoft.AspNetCore.Components;
#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDetrendedPriceOscillatorIndicator : IgbStrategyBasedIndicator
    {
        private int _period;

        public override string Type { get { return "DetrendedPriceOscillatorIndicator"; } }

        /// <summary>
        /// Registers the indicator's browser-side module only when no load has been requested for
        /// this runtime yet, so repeated calls do not load it twice.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDetrendedPriceOscillatorIndicatorModule.IsLoadRequested(this.IgBlazor))
                IgbDetrendedPriceOscillatorIndicatorModule.Register(this.IgBlazor);
        }

        /// <summary>
        /// The period for calculating the indicator.
        /// This property accepts a value of type <see cref="int"/>.
        /// </summary>
        [Parameter]
        public int Period 
        { 
            get => _period;
            set
            {
                // After any assignment Period is dirty. The check only skips a repeated
                // MarkPropDirty when Period is already dirty and the value is the same, so setting
                // 0 explicitly is still sent.
                if (this._period != value || !this.IsPropDirty("Period"))
                    this.MarkPropDirty("Period");
                this._period = (int)value;
            }
        }

        /// <summary>
        /// Returns any child component with the specified name. 
        /// </summary>
        /// <param name="name">The name of the child component. </param>
        /// <returns></returns>
        public override object? FindByName(string name)
        {
            object? ret;
            if ((ret = base.FindByName(name)) != null)
                return ret;

            ret = null;
            if (ret != null)
                return ret;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written, so a Period that was never assigned never reaches
            // the browser component.
            if (this.IsPropDirty("Period"))
                ser.AddNumberProp("period", this._period);
        }
    }
}
#nullable restore
