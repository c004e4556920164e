using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomContourValueResolverEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomContourValueResolverEventArgsDescriptionMetadata._metadata == null)
			{
				CustomContourValueResolverEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomContourValueResolverEventArgsDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomContourValueResolverEventArgsDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomContourValueResolverEventArgsDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ContourValues"] = "Array:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomContourValueResolverEventArgs", () => { return new CustomContourValueResolverEventArgsDescription(); });
			context.Register("CustomContourValueResolverEventArgs", CustomContourValueResolverEventArgsDescriptionMetadata._metadata);
		}
	}
}
