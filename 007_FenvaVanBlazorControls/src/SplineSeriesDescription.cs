using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// Adds no properties of its own. Every setting comes from SplineSeriesBaseDescription.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public class SplineSeriesDescription : SplineSeriesBaseDescription
		{

			public override string Type
			{
				get
				{
					return "SplineSeries";
				}
			}

			public SplineSeriesDescription()
			{
			}
		}

		public class SplineSeriesDescriptionMetadata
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
			/// Every entry comes from the spline series base, so this type adds no keys of its own.
			/// </summary>
			internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
			{
				SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			}

			public static void Register(TypeDescriptionContext context)
			{
				EnsureMetadata(context);
				// Registered under the same name as Type, so stored settings with this name
				// rebuild this class.
				context.RegisterDescriptionConstructor("SplineSeries", () =>
				{
					return new SplineSeriesDescription();
				});
				context.Register("SplineSeries", _metadata);
			}
		}

		[DontObfuscate]
		public class SplineSeriesDescriptionModule
		{
			public static void Register(TypeDescriptionContext context)
			{
				SplineSeriesDescriptionMetadata.Register(context);
			}
		}
	}
}
