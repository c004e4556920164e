using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomLocalDataSourceDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomLocalDataSourceDescriptionMetadata._metadata == null)
			{
				CustomLocalDataSourceDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomLocalDataSourceDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomLocalDataSourceDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomLocalDataSourceDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomLocalDataSource", () => { return new CustomLocalDataSourceDescription(); });
			context.Register("CustomLocalDataSource", CustomLocalDataSourceDescriptionMetadata._metadata);
		}
	}
}
