using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomPaletteColorScaleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomPaletteColorScaleDescriptionMetadata._metadata == null)
			{
				CustomPaletteColorScaleDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomPaletteColorScaleDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomPaletteColorScaleDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomPaletteColorScaleDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ColorScaleDescriptionMetadata.FillMetadata(metadata);
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["Palette"] = "ColorCollection:string";
			metadata["InterpolationMode"] = "ExportedType:string:ColorScaleInterpolationMode";
			metadata["InterpolationMode@names"] = "Select;InterpolateRGB;InterpolateHSV";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomPaletteColorScale", () => { return new CustomPaletteColorScaleDescription(); });
			context.Register("CustomPaletteColorScale", CustomPaletteColorScaleDescriptionMetadata._metadata);
		}
	}
}
