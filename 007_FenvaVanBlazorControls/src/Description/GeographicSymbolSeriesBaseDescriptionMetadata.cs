using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Holds only the inherited marker base entries. Because the type is abstract, no constructor
	/// is registered.
	/// </summary>
	public class GeographicSymbolSeriesBaseDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			GeographicMarkerSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("GeographicSymbolSeriesBase", _metadata);
		}
	}

}
