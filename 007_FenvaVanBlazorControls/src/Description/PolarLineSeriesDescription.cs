using System.Runtime.CompilerServices;


using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Concrete polar line series. It adds only the setting for how unknown values are plotted.
    /// </summary>
    [DontHide] [DontObfuscate]
    public class PolarLineSeriesDescription : PolarLineSeriesBaseDescription
    {
        private string _unknownValuePlotting;
        public override string Type 
        {
            get
            {
                return "PolarLineSeries";
            }
        }

        public PolarLineSeriesDescription()
        {
            
        }

		/// <summary>
		/// Metadata accepts LinearInterpolate and DontPlot. The string is stored without a check.
		/// </summary>
		[ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return this._unknownValuePlotting;
            }
            set
            {
                this._unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
    }
}
