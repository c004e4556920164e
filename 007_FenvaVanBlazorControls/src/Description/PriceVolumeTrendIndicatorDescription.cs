using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class PriceVolumeTrendIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Matches the name used for the constructor and table registration below.
        /// </summary>
        public override string Type => "PriceVolumeTrendIndicator";
    }

    public partial class PriceVolumeTrendIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Shared across contexts and filled only on first use.
        /// </summary>
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Adds no keys of its own, so this table holds exactly the strategy-based indicator
            // entries.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PriceVolumeTrendIndicator", () => { return new PriceVolumeTrendIndicatorDescription(); });
            context.Register("PriceVolumeTrendIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public partial class PriceVolumeTrendIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers only this indicator; its base entries come in through FillMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            PriceVolumeTrendIndicatorDescriptionMetadata.Register(context);
        }
    }
}
