using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicator whose only own setting is Period. The rest comes from IgbStrategyBasedIndicator.
    /// </summary>
    public class IgbStandardDeviationIndicator : IgbStrategyBasedIndicator
    {
        #region Members

        private int _period;

        #endregion Members

        #region Properties

        public override string Type => "StandardDeviationIndicator";

        /// <summary>
        /// The module is requested on first use only. Nothing happens when a load was already
        /// requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbStandardDeviationIndicatorModule.IsLoadRequested(IgBlazor)) { IgbStandardDeviationIndicatorModule.Register(IgBlazor); };
        }

        [Parameter]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                // Any int is stored as given, including zero or negative values, and no range
                // check happens here.
                if (_period != value || !IsPropDirty(nameof(Period))) { MarkPropDirty(nameof(Period)); };
                _period = value;
            }
        }

        #endregion Properties

        #region Methods

        public IgbStandardDeviationIndicator() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result is not null) { return result; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Period))) { ser.AddNumberProp("period", this._period); }
        }

        #endregion Methods
    }
}
