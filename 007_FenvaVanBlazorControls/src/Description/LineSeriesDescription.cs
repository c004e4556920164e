namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    [DontHide]
    public class LineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {
        public override string Type { get { return "LineSeries"; } }
        string _unknownValuePlotting;


        public LineSeriesDescription()
        {
        }

        /// <summary>
        /// Holds an UnknownValuePlotting enum name as a string. The setter stores any string
        /// without checking it; the metadata lists LinearInterpolate and DontPlot as the allowed
        /// names.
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
