using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    [DontObfuscate]
    [DontHide]
    public class StackedLineSeriesDescription : HorizontalStackedSeriesBaseDescription {


        /// <summary>
        /// Must match the name under which this type's factory and table are registered.
        /// </summary>
        public override string Type { get { return "StackedLineSeries"; } }
    }
}
