using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no properties; only Type differs from StrategyBasedIndicatorDescription, and it matches
    /// the registered name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class NegativeVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get { return "NegativeVolumeIndexIndicator"; }
        }

        public NegativeVolumeIndexIndicatorDescription() : base()
        {
        }
    }
}
