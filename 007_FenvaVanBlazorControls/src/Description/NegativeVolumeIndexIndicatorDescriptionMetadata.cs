using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers NegativeVolumeIndexIndicator with the strategy-based indicator's entries and none
    /// of its own; no other type is registered alongside.
    /// </summary>
    public class NegativeVolumeIndexIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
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
            // Writes the base entries into this type's own dictionary.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NegativeVolumeIndexIndicator", () => new NegativeVolumeIndexIndicatorDescription());
            context.Register("NegativeVolumeIndexIndicator", _metadata);
        }
    }
}
