using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FastStochasticOscillatorIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// There are no nested types to register, so marking the table as seen is the last step.
        /// </summary>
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base keys are written first. A key repeated below replaces the base entry,
            // because the indexer overwrites existing keys.
            FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FastStochasticOscillatorIndicator", () => new FastStochasticOscillatorIndicatorDescription());
            context.Register("FastStochasticOscillatorIndicator", _metadata);
        }
    }
}
