using System;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// 
	/// Represents the Positive Volume Index Indicator.
    /// </summary>
	public  class IgbPositiveVolumeIndexIndicator : IgbStrategyBasedIndicator
    {
        /// <summary>
        /// Browser-side type name for this indicator; it must match the name the registered module
        /// provides.
        /// </summary>
        public override string Type
        {
            get { return "PositiveVolumeIndexIndicator"; }
        }
        

        /// <summary>
        /// Registers the module only when no load was requested yet, so each further instance skips
        /// the load.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {            if (!IgbPositiveVolumeIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbPositiveVolumeIndexIndicatorModule.Register(IgBlazor);
            }
        }

		
		public IgbPositiveVolumeIndexIndicator() : base()
        {
		
        }
	


        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
                return ret;
                
            return null;
        }

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
		}
    }
}
