using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PinnedAreaSeparatorDescriptionMetadata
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
	/// Holds only the definition base entries. Any entry added for this type should come after this
	/// call so that it can replace a base key.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		FenvaVan.Blazor.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("PinnedAreaSeparator", () => new FenvaVan.Blazor.Controls.Description.PinnedAreaSeparatorDescription());
		context.Register("PinnedAreaSeparator", _metadata);
	}
}
