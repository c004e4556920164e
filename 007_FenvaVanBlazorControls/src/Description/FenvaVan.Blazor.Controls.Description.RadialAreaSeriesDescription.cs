using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Radial area series that adds one setting for unknown values. The metadata lists
    /// LinearInterpolate and DontPlot as its allowed names.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class RadialAreaSeriesDescription : AnchoredRadialSeriesDescription
    {
        private string _unknownValuePlotting;

        public override string Type
        {
            get
            {
                return "RadialAreaSeries";
            }
        }
        public RadialAreaSeriesDescription()
        {
        }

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
