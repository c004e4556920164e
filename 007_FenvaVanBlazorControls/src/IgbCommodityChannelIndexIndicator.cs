using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A commodity channel index indicator. Period is its only own setting and is sent to the
    /// renderer as a number.
    /// </summary>
    public class IgbCommodityChannelIndexIndicator : IgbStrategyBasedIndicator
    {
        private int _period;
        public override string Type
        {
            get { return "CommodityChannelIndexIndicator"; }
        }
        #region Constructors
    
        /// <summary>
        /// The module is registered only if no load was requested yet, so many indicators trigger a
        /// single registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if(!IgbCommodityChannelIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbCommodityChannelIndexIndicatorModule.Register(IgBlazor);
            }
        }
        public IgbCommodityChannelIndexIndicator () : base()
        {
            
        }
    
    
        #endregion
    
        #region Public Properties
        [Parameter]
        public int Period
        {
            get
            {
                return _period;
            }
            // There is no range check, so zero or negative periods are stored and serialized as
            // given.
            set
            {
                bool changed = _period != value;
                    // The default of 0 is not serialized until assigned, but assigning 0 first
                    // still marks the property dirty.
                    if (changed || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value;
            }
        }
    
        #endregion
    
        #region Public Methods
        public override object FindByName(string name)
        {
            object retValue = base.FindByName(name);
            if (retValue != null)
                return retValue;
            object found = null;
    
            if (found != null) return found;
    
            return null;
        }
    
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore (ser);
    
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
        }
        #endregion
    }
}
