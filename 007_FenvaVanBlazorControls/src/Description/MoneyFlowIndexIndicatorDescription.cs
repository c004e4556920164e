using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds one integer period to the strategy-based base.
    /// </summary>
    [DontObfuscate][DontHide]
    public class MoneyFlowIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "MoneyFlowIndexIndicator";

		int _period;

		public  MoneyFlowIndexIndicatorDescription()
		{
		}

				/// <summary>
				/// Period defaults to 0 until it is set. Zero and negative values are stored and
				/// flagged without a check.
				/// </summary>
				[ClientName("period")]
		public  int Period
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
				MarkDirty("Period");
			}
		}
    }

    public class MoneyFlowIndexIndicatorDescriptionMetadata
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
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
						// The key is the property name, which matches the MarkDirty argument, and
						// the entry is added after the base keys.
						metadata["Period"] = "Number:int";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("MoneyFlowIndexIndicator",
				() =>  { return new MoneyFlowIndexIndicatorDescription(); }
			);

			// The name must equal Type so that a serialized $type finds this factory.
			context.Register("MoneyFlowIndexIndicator", _metadata);
		}
    }
    [DontObfuscate]
    public class MoneyFlowIndexIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			MoneyFlowIndexIndicatorDescriptionMetadata.Register(context);
		}
    }
}
