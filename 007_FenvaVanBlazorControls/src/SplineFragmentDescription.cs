using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// Adds no properties of its own. All of its settings come from SplineSeriesBaseDescription
		/// by way of SplineFragmentBaseDescription.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public class SplineFragmentDescription : SplineFragmentBaseDescription
		{

			public override string Type
			{
				get
				{
					return "SplineFragment";
				}
			}

			public SplineFragmentDescription()
			{
			}
		}

		public class SplineFragmentDescriptionMetadata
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

			/// <summary>
			/// Copies the fragment base entries, which already include the spline series base
			/// entries, so this type adds no keys of its own.
			/// </summary>
			internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
			{
				SplineFragmentBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(TypeDescriptionContext context)
			{
				EnsureMetadata(context);
				// Registered under the same name as Type, so stored settings with this name
				// rebuild this class.
				context.RegisterDescriptionConstructor("SplineFragment", () =>
				{
					return new SplineFragmentDescription();
				});
				context.Register("SplineFragment", _metadata);
			}
		}

		[DontObfuscate]
		public class SplineFragmentDescriptionModule
		{
			public static void Register(TypeDescriptionContext context)
			{
				SplineFragmentDescriptionMetadata.Register(context);
			}
		}
	}
}
