using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds three integer periods to the strategy-based base.
    /// </summary>
    [DontObfuscate][DontHide]
    public class MovingAverageConvergenceDivergenceIndicatorDescription : StrategyBasedIndicatorDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "MovingAverageConvergenceDivergenceIndicator";

		int _shortPeriod;
					int _longPeriod;
					int _signalPeriod;

		public  MovingAverageConvergenceDivergenceIndicatorDescription()
		{
		}

				/// <summary>
				/// The three periods are independent and all default to 0. Nothing here requires
				/// positive values or that ShortPeriod be less than LongPeriod; 26 and 12 would be
				/// stored as given.
				/// </summary>
				[ClientName("shortPeriod")]
		public  int ShortPeriod
		{
			get
			{
				return _shortPeriod;
			}
			set
			{
				_shortPeriod = value;
				MarkDirty("ShortPeriod");
			}
		}
		[ClientName("longPeriod")]
		public  int LongPeriod
		{
			get
			{
				return _longPeriod;
			}
			set
			{
				_longPeriod = value;
				MarkDirty("LongPeriod");
			}
		}
		[ClientName("signalPeriod")]
		public  int SignalPeriod
		{
			get
			{
				return _signalPeriod;
			}
			set
			{
				_signalPeriod = value;
				MarkDirty("SignalPeriod");
			}
		}
    }

    public class MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata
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
						// Each key matches its property name and MarkDirty argument. All three are
						// typed as int.
						metadata["ShortPeriod"] = "Number:int";
						metadata["LongPeriod"] = "Number:int";
						metadata["SignalPeriod"] = "Number:int";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("MovingAverageConvergenceDivergenceIndicator",
				() =>  { return new MovingAverageConvergenceDivergenceIndicatorDescription(); }
			);

			// The name must equal Type so that a serialized $type resolves to this factory.
			context.Register("MovingAverageConvergenceDivergenceIndicator", _metadata);
		}
    }
    /// <summary>
    /// A module that registers this single indicator.
    /// </summary>
    [DontObfuscate]
    public class MovingAverageConvergenceDivergenceIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata.Register(context);
		}
    }
}
