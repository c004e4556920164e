using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Derives from the anchored category base, not from the stacked base used by the stacked
    /// series.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class StepAreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription {


        public override string Type { get { return "StepAreaSeries"; } }
    }
}
