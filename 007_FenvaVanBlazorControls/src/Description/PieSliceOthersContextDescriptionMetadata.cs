using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PieSliceOthersContextDescriptionMetadata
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
	/// Left empty because the type has no properties. An empty map is still registered, so the name
	/// resolves to a constructor and metadata.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("PieSliceOthersContext", () => new FenvaVan.Blazor.Controls.Description.PieSliceOthersContextDescription());
		context.Register("PieSliceOthersContext", _metadata);
	}
}
