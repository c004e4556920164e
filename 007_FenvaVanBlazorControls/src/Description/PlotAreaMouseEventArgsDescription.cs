using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Mouse event args for the plot area. Positions and viewer are null and IsDuringManipulation is
/// false until set.
/// </summary>
[DontHide]
[DontObfuscate]
public class PlotAreaMouseEventArgsDescription : Description
{
	public virtual string Type => "PlotAreaMouseEventArgs";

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
	/// This type carries IsDuringManipulation, whereas PlotAreaMouseButtonEventArgsDescription
	/// carries ManipulationOccurred in its place.
	/// </summary>
	[ClientName("isDuringManipulation")]
	public bool IsDuringManipulation
	{
		get { return _isDuringManipulation;}
		
		set 
		{ 
			_isDuringManipulation = value;
			MarkDirty("IsDuringManipulation");
		}
	}
	bool _isDuringManipulation = default(bool);
	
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
