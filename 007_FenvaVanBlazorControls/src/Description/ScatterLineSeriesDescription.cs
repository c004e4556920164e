using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Scatter series drawn with lines; adds only UnknownValuePlotting to the ScatterBase
    /// properties.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterLineSeriesDescription : ScatterBaseDescription
    {
        
        public override string Type
        {
            get
            {
                return "ScatterLineSeries";
            }
        }
        private string _unknownValuePlotting;
        public ScatterLineSeriesDescription()
            : base()
        {
            
        }
        
        /// <summary>
        /// Metadata accepts "LinearInterpolate" or "DontPlot", but any other string is still stored
        /// here.
        /// </summary>
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
    }
}
