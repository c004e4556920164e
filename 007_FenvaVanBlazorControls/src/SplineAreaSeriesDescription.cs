using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// Adds no properties of its own. It derives directly from SplineSeriesBaseDescription
		/// rather than from the fragment base.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public class SplineAreaSeriesDescription : SplineSeriesBaseDescription
		{

			public override string Type
			{
				get
				{
					return "SplineAreaSeries";
				}
			}

			public SplineAreaSeriesDescription()
			{
			}
		}

		public class SplineAreaSeriesDescriptionMetadata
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
			/// Every entry comes from the spline series base, so the metadata matches
			/// SplineSeriesBaseDescription key for key.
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
				context.RegisterDescriptionConstructor("SplineAreaSeries", () =>
				{
					return new SplineAreaSeriesDescription();
				});
				context.Register("SplineAreaSeries", _metadata);
			}
		}

		[DontObfuscate]
		public class SplineAreaSeriesDescriptionModule
		{
			public static void Register(TypeDescriptionContext context)
			{
				SplineAreaSeriesDescriptionMetadata.Register(context);
			}
		}
	}
}
