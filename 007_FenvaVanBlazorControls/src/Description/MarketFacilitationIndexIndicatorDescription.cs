using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no settings of its own. Every field comes from the itemwise strategy-based base.
    /// </summary>
    [DontObfuscate][DontHide]
    public class MarketFacilitationIndexIndicatorDescription : ItemwiseStrategyBasedIndicatorDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "MarketFacilitationIndexIndicator";

		public  MarketFacilitationIndexIndicatorDescription()
		{
		}
    }

    public class MarketFacilitationIndexIndicatorDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Stop early if the metadata is already in the context
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The metadata is exactly the base set. Only the registered name tells this type
			// apart.
			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("MarketFacilitationIndexIndicator",
				() =>  { return new MarketFacilitationIndexIndicatorDescription(); }
			);

			// The name must equal Type so that a serialized $type finds this factory.
			context.Register("MarketFacilitationIndexIndicator", _metadata);
		}
    }
    /// <summary>
    /// A module that registers this single indicator.
    /// </summary>
    [DontObfuscate]
    public class MarketFacilitationIndexIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			MarketFacilitationIndexIndicatorDescriptionMetadata.Register(context);
		}
    }
}
