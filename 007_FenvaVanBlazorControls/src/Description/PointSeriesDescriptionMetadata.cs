using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PointSeriesDescriptionMetadata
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
	
	/// <summary>
	/// Holds only the horizontal anchored category series entries. Entries added for this type
	/// belong after this call so that they can replace a base key.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		FenvaVan.Blazor.Controls.Description.HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("PointSeries", () => new FenvaVan.Blazor.Controls.Description.PointSeriesDescription());
		context.Register("PointSeries", _metadata);
	}
}
