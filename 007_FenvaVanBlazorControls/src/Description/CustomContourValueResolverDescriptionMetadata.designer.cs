using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomContourValueResolverDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomContourValueResolverDescriptionMetadata._metadata == null)
			{
				CustomContourValueResolverDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomContourValueResolverDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomContourValueResolverDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomContourValueResolverDescriptionMetadata._metadata);

			CustomContourValueResolverEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ContourValueResolverDescriptionMetadata.FillMetadata(metadata);
			metadata["GetCustomContourValuesRef"] = "EventRef::getCustomContourValues";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomContourValueResolver", () => { return new CustomContourValueResolverDescription(); });
			context.Register("CustomContourValueResolver", CustomContourValueResolverDescriptionMetadata._metadata);
		}
	}
}
