using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    public class DetrendedPriceOscillatorIndicatorDescriptionMetadata
    {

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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited indicator entries are copied in first, so Period below overrides any base
            // key of the same name.
            global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

                metadata["Period"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Relies on EnsureMetadata above having filled _metadata before it is passed to
            // Register.
            context.RegisterDescriptionConstructor("DetrendedPriceOscillatorIndicator", () => new DetrendedPriceOscillatorIndicatorDescription());
            context.Register("DetrendedPriceOscillatorIndicator", _metadata);
        }
    }
    [DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Unlike the date-time module, this registers no base module, only its own metadata.
            // The base entries still arrive through FillMetadata.
            DetrendedPriceOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
