using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicator with one integer Period. It is sent as "period" once it has been assigned.
    /// </summary>
    public class IgbTRIXIndicator : IgbStrategyBasedIndicator
    {

        private int _period = default(int);

        public override string Type { get { return "TRIXIndicator"; } }

        /// <summary>
        /// Registration is skipped when a load was already requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTRIXIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbTRIXIndicatorModule.Register(IgBlazor);
            }
        }

        public IgbTRIXIndicator() : base()
        {
        }

        [Parameter]
        public int Period
        {
            get { return _period; }
            set
            {
                // The first assignment is marked dirty even when it equals the default, so an
                // explicit Period of 0 is still sent.
                if (_period != value || !IsPropDirty(nameof(Period)))
                {
                    MarkPropDirty(nameof(Period));
                }
                _period = value;
            }
        }

        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }

        #region serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Period))) { ser.AddNumberProp("period", _period); }
        }
        #endregion
    }
}
