using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Polar area series description; it adds the handling of unknown values to the polar line series
/// base.
/// </summary>
[DontHide]
[DontObfuscate]
public class PolarAreaSeriesDescription : PolarLineSeriesBaseDescription
{
	public override string Type => "PolarAreaSeries";

	/// <summary>
	/// Kept as a string; the metadata restricts it to the names listed under
	/// "UnknownValuePlotting@names". It is null until set.
	/// </summary>
	[ClientName("unknownValuePlotting")]
	public string UnknownValuePlotting
	{
		get { return _unknownValuePlotting;}
		
		set 
		{ 
			_unknownValuePlotting = value;
			MarkDirty("UnknownValuePlotting");
		}
	}
	string _unknownValuePlotting = default(string);
}
