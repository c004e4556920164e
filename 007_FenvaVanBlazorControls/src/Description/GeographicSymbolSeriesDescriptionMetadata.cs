using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicSymbolSeriesDescriptionMetadata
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

			// Registers the args types behind the two assigning-scatter EventRef entries.
			AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
			AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			// Marker base entries are written first, so MarkerCollisionAvoidance and the other
			// keys here replace any inherited entry of the same name.
			GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["LatitudeMemberPath"] = "String";
			metadata["LongitudeMemberPath"] = "String";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
			metadata["IsCustomScatterStyleAllowed"] = "Boolean";
			metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
			metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
			metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
			metadata["ItemSearchThreshold"] = "Number:int";
			metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
			metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";


		}

		/// <summary>
		/// EnsureMetadata runs first so that _metadata is built before it is passed to Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GeographicSymbolSeries", () => new GeographicSymbolSeriesDescription());
			context.Register("GeographicSymbolSeries", _metadata);
		}
	}

}
