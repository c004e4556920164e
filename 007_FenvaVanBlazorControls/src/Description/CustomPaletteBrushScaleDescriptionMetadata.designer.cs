using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomPaletteBrushScaleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomPaletteBrushScaleDescriptionMetadata._metadata == null)
			{
				CustomPaletteBrushScaleDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomPaletteBrushScaleDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomPaletteBrushScaleDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomPaletteBrushScaleDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			BrushScaleDescriptionMetadata.FillMetadata(metadata);
			metadata["BrushSelectionMode"] = "ExportedType:string:BrushSelectionMode";
			metadata["BrushSelectionMode@names"] = "Select;Interpolate";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomPaletteBrushScale", () => { return new CustomPaletteBrushScaleDescription(); });
			context.Register("CustomPaletteBrushScale", CustomPaletteBrushScaleDescriptionMetadata._metadata);
		}
	}
}
