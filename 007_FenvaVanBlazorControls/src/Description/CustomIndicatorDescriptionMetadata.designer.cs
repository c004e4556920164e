using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomIndicatorDescriptionMetadata._metadata == null)
			{
				CustomIndicatorDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomIndicatorDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomIndicatorDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomIndicatorDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomIndicator", () => { return new CustomIndicatorDescription(); });
			context.Register("CustomIndicator", CustomIndicatorDescriptionMetadata._metadata);
		}
	}
}
