using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

public class PieSliceDataContextDescriptionMetadata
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
	/// The base data context entries go in first, so the keys added after them can replace a base
	/// key of the same name.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		FenvaVan.Blazor.Controls.Description.DataContextDescriptionMetadata.FillMetadata(metadata);
		metadata["__marshalByValue"] = "Boolean";
		metadata["PercentValue"] = "Number:double";
		metadata["IsOthersSlice"] = "Boolean";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		// The constructor and the metadata are registered under the same name that the
		// description's Type returns.
		context.RegisterDescriptionConstructor("PieSliceDataContext", () => new FenvaVan.Blazor.Controls.Description.PieSliceDataContextDescription());
		context.Register("PieSliceDataContext", _metadata);
	}
}
