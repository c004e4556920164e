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
    public partial class PositiveVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Matches the name used for the constructor and table registration below.
        /// </summary>
        public override string Type => "PositiveVolumeIndexIndicator";
    }

    public partial class PositiveVolumeIndexIndicatorDescriptionMetadata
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

        /// <summary>
        /// Adds no keys of its own, so this table holds exactly the strategy-based indicator
        /// entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PositiveVolumeIndexIndicator", () => { return new PositiveVolumeIndexIndicatorDescription(); });
            context.Register("PositiveVolumeIndexIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public partial class PositiveVolumeIndexIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers only this indicator; its base entries come in through FillMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            PositiveVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
