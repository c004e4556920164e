using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChaikinVolatilityIndicatorDescriptionMetadata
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
            // Base indicator keys are copied in first, so the Period assignment wins over any base
            // key of the same name.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChaikinVolatilityIndicator", () => { return new ChaikinVolatilityIndicatorDescription(); });            
            context.Register($"ChaikinVolatilityIndicator", _metadata);
        }
    }
}
