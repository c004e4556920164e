using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PolarAreaSeriesDescriptionMetadata
{
	static Dictionary<string, string> _metadata; 
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		
		if (context.HasMetadata(_metadata))
			return;
		
		context.MarkSeen(_metadata);
	}
	
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		// The polar line base entries go in first, so the two keys added below can replace a base
		// key of the same name.
		FenvaVan.Blazor.Controls.Description.PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
// Allowed names for the string above, separated by semicolons.
metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("PolarAreaSeries", () => new FenvaVan.Blazor.Controls.Description.PolarAreaSeriesDescription());
		context.Register("PolarAreaSeries", _metadata);
	}
}
