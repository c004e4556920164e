using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a relative strength index chart indicator used in financial charts.
    /// </summary>
    public  class IgbRelativeStrengthIndexIndicator  : IgbStrategyBasedIndicator 
    {
        #region Members
        private int _period;
        #endregion

        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "RelativeStrengthIndexIndicator"; }

        /// <summary>@hidden</summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers the client module only when no load has been requested yet for this
            // runtime, so later instances skip registration.
            if (!IgbRelativeStrengthIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbRelativeStrengthIndexIndicatorModule.Register(IgBlazor);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Represents a relative strength index chart indicator used in financial charts.
        /// </summary>
        public IgbRelativeStrengthIndexIndicator() : base()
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
                // The second condition marks Period dirty on its first assignment even when it
                // equals the default 0, so an explicit zero is still serialized.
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
            // Only a dirty Period is written, so an unassigned one is left out of the payload.
            if (IsPropDirty(nameof(Period)))
                ser.AddNumberProp("period", _period);
        }

        #endregion

    }
}
