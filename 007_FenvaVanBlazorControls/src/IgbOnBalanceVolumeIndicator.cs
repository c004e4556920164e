using System;
using Microsoft.AspNetCore.Components;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents an On-Balance Volume indicator.
    /// </summary>
    public class IgbOnBalanceVolumeIndicator : IgbStrategyBasedIndicator
    {
        override public string Type
        {
            get
            {
                return "OnBalanceVolumeIndicator";
            }
        }
        /// <summary>
        /// Requests the module only once per runtime, no matter how many indicators are created.
        /// </summary>
        override protected void EnsureModulesLoaded()
        {
            if (!IgbOnBalanceVolumeIndicatorModule.IsLoadRequested(IgBlazor))
                IgbOnBalanceVolumeIndicatorModule.Register(IgBlazor);
        }
        public IgbOnBalanceVolumeIndicator() : base()
        {
        }

        /// <summary>
        /// Defers to the base only, because this indicator adds no named children.
        /// </summary>
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }

        /// <summary>
        /// Writes base state only; the indicator has no properties of its own.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
       }
    }

}
