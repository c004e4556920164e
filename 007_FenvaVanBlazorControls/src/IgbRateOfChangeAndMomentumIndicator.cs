using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a rate of change and momentum chart indicator used in financial charts.
    /// </summary>
    public  class IgbRateOfChangeAndMomentumIndicator  : IgbStrategyBasedIndicator 
    {
        #region Members
        private int _period;
        #endregion

        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "RateOfChangeAndMomentumIndicator"; }

        /// <summary>@hidden</summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers the client module only when no load has been requested yet for this
            // runtime, so repeated indicator instances do not load it again.
            if (!IgbRateOfChangeAndMomentumIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbRateOfChangeAndMomentumIndicatorModule.Register(IgBlazor);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Represents a rate of change and momentum chart indicator used in financial charts.
        /// </summary>
        public IgbRateOfChangeAndMomentumIndicator() : base()
        {
        }

        #endregion

        #region Events
        #endregion

        #region Public Properties

        /// <summary>@hidden</summary>
        [Parameter]
        public int Period
        {
            get => _period;
            set
            {
                // The second condition marks Period dirty on its first assignment even when the
                // value equals the default 0, so an explicit Period = 0 is still serialized.
                if (_period != value || !IsPropDirty(nameof(Period)))
                {
                    MarkPropDirty(nameof(Period));
                }
                _period = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object obj;
            obj = base.FindByName(name);
            if (obj != null)
                return obj;
            obj = null;
            if (obj != null)
                return obj;
            return null;
        }

        #region Serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written, so a Period never assigned is left out of the
            // payload.
            if (IsPropDirty(nameof(Period)))
                ser.AddNumberProp("period", _period);
        }

        #endregion

    }
}
