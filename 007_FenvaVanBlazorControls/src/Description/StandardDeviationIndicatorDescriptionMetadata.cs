using System.Collections.Generic;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for StandardDeviationIndicator: the strategy-based indicator entries plus
    /// Period.
    /// </summary>
    public class StandardDeviationIndicatorDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Base entries are filled first, so the Period entry set afterwards wins over any base
        /// entry with that key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = @"Number:int";
        }

        /// <summary>
        /// Registers a factory so the indicator can be created by name, then its table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StandardDeviationIndicator", () => new StandardDeviationIndicatorDescription());
            context.Register("StandardDeviationIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public class StandardDeviationIndicatorDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            StandardDeviationIndicatorDescriptionMetadata.Register(context);
        }
    }
}
