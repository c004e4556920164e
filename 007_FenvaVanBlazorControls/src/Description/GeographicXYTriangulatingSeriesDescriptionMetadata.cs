using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Host entries plus the coordinate, triangle-source and vertex-path keys. Neither dependents
	/// nor a constructor are registered.
	/// </summary>
	public class GeographicXYTriangulatingSeriesDescriptionMetadata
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
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
			metadata["LongitudeMemberPath"] = "String";
			metadata["LatitudeMemberPath"] = "String";
			// The parenthesised part gives TrianglesSource as the w and wf member name for this
			// DataRef key.
			metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
			metadata["TriangleVertexMemberPath1"] = "String";
			metadata["TriangleVertexMemberPath2"] = "String";
			metadata["TriangleVertexMemberPath3"] = "String";


		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("GeographicXYTriangulatingSeries", _metadata);
		}
	}

}
