using System;

using System.Runtime.CompilerServices;


using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Concrete scatter series. It derives straight from PolarBase, skipping the line base, and
    /// adds no members.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class PolarScatterSeriesDescription : PolarBaseDescription
    {
        public override string Type 
        {
            get
            {
                return "PolarScatterSeries";
            }
        }

        public PolarScatterSeriesDescription()
        {
            
        }
    }
}
