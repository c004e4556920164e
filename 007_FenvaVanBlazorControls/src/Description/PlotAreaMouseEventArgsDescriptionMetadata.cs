using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PlotAreaMouseEventArgsDescriptionMetadata
{
	static Dictionary<string, string> _metadata; 
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		
		// Returns when this context already holds the map, so the series viewer registration below
		// runs once per context.
		if (context.HasMetadata(_metadata))
			return;
		
		context.MarkSeen(_metadata);
		
		// Viewer is typed ExportedType:SeriesViewer, so the series viewer metadata is registered
		// alongside this type.
		FenvaVan.Blazor.Controls.Description.SeriesViewerDescriptionMetadata.Register(context);
	}
	
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		// Both positions use the Point type string, matching the PointDescription properties.
		metadata["ChartPosition"] = "Point";
		metadata["PlotAreaPosition"] = "Point";
		metadata["IsDuringManipulation"] = "Boolean";
		metadata["Viewer"] = "ExportedType:SeriesViewer";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("PlotAreaMouseEventArgs", () => new FenvaVan.Blazor.Controls.Description.PlotAreaMouseEventArgsDescription());
		context.Register("PlotAreaMouseEventArgs", _metadata);
	}
}
