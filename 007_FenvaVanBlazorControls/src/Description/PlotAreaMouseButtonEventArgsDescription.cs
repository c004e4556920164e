using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Mouse button event args for the plot area. Positions and viewer are null and the flag is false
/// until set.
/// </summary>
[DontHide]
[DontObfuscate]
public class PlotAreaMouseButtonEventArgsDescription : Description
{
	public virtual string Type => "PlotAreaMouseButtonEventArgs";

	/// <summary>
	/// Client names are lower camel case, while the metadata keys and MarkDirty names use the C#
	/// property name.
	/// </summary>
	[ClientName("chartPosition")]
	public PointDescription ChartPosition
	{
		get { return _chartPosition;}
		
		set 
		{ 
			_chartPosition = value;
			MarkDirty("ChartPosition");
		}
	}
	PointDescription _chartPosition = default(PointDescription);
	
	[ClientName("plotAreaPosition")]
	public PointDescription PlotAreaPosition
	{
		get { return _plotAreaPosition;}
		
		set 
		{ 
			_plotAreaPosition = value;
			MarkDirty("PlotAreaPosition");
		}
	}
	PointDescription _plotAreaPosition = default(PointDescription);
	
	/// <summary>
	/// This type carries ManipulationOccurred, whereas PlotAreaMouseEventArgsDescription carries
	/// IsDuringManipulation in its place.
	/// </summary>
	[ClientName("manipulationOccurred")]
	public bool ManipulationOccurred
	{
		get { return _manipulationOccurred;}
		
		set 
		{ 
			_manipulationOccurred = value;
			MarkDirty("ManipulationOccurred");
		}
	}
	bool _manipulationOccurred = default(bool);
	
	[ClientName("viewer")]
	public SeriesViewerDescription Viewer
	{
		get { return _viewer;}
		
		set 
		{ 
			_viewer = value;
			MarkDirty("Viewer");
		}
	}
	SeriesViewerDescription _viewer = default(SeriesViewerDescription);
}
