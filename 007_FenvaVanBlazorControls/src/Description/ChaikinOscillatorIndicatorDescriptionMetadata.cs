using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChaikinOscillatorIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early once the context has seen this dictionary, so MarkSeen runs once per
            // context.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base indicator keys go in first. The two period assignments come after, so they win
            // over any base key with the same name.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChaikinOscillatorIndicator", () => { return new ChaikinOscillatorIndicatorDescription(); });            
            context.Register($"ChaikinOscillatorIndicator", _metadata);
        }
    }
}
