using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// This class is abstract, so there is nothing to construct by its name. Only the concrete
		/// fragment types can be rebuilt from stored settings.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public abstract class SplineFragmentBaseDescription : SplineSeriesBaseDescription
		{

			public override string Type
			{
				get
				{
					return "SplineFragmentBase";
				}
			}

			public SplineFragmentBaseDescription()
			{
			}
		}

		public class SplineFragmentBaseDescriptionMetadata
		{
			private static System.Collections.Generic.Dictionary<string, string> _metadata;

			private static void EnsureMetadata(TypeDescriptionContext context)
			{
				if (_metadata == null)
				{
					_metadata = new System.Collections.Generic.Dictionary<string, string>();
					FillMetadata(_metadata);
				}
				if (context.HasMetadata(_metadata))
					return;
				context.MarkSeen(_metadata);
			}

			internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
			{
				SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(TypeDescriptionContext context)
			{
				EnsureMetadata(context);
				// Only the metadata is registered under this name; no constructor is added because
				// the class is abstract.
				context.Register("SplineFragmentBase", _metadata);
			}
		}
	}
}
