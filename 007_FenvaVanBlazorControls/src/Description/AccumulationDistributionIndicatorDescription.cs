using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the configuration of an Accumulation/Distribution indicator for a financial chart.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AccumulationDistributionIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AccumulationDistributionIndicator"; }
    }

    /// <summary> 
    /// Class that holds the metadata for AccumulationDistributionIndicatorDescription
    /// </summary>
    public class AccumulationDistributionIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Filled on first use and reused for every context.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning early only skips MarkSeen; Register still registers the constructor and
            // the metadata.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The indicator adds no properties of its own, so its metadata is exactly the
            // inherited set.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The key matches the description's Type, letting a context create this description
            // from its name.
            context.RegisterDescriptionConstructor("AccumulationDistributionIndicator", () => { return new AccumulationDistributionIndicatorDescription(); });
            context.Register("AccumulationDistributionIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public class AccumulationDistributionIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            AccumulationDistributionIndicatorDescriptionMetadata.Register(context);
        }
    }
}
