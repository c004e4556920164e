using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no settings of its own. Every field comes from the strategy-based base.
    /// </summary>
    [DontObfuscate][DontHide]
    public class MassIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "MassIndexIndicator";

		public  MassIndexIndicatorDescription()
		{
		}
    }

    public class MassIndexIndicatorDescriptionMetadata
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
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("MassIndexIndicator",
				() =>  { return new MassIndexIndicatorDescription(); }
			);

			// The name must equal Type so that a serialized $type resolves to this factory.
			context.Register("MassIndexIndicator", _metadata);
		}
    }
    /// <summary>
    /// A module that registers this single indicator.
    /// </summary>
    [DontObfuscate]
    public class MassIndexIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			MassIndexIndicatorDescriptionMetadata.Register(context);
		}
    }
}
