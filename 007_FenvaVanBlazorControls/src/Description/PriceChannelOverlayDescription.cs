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
    public partial class PriceChannelOverlayDescription : FinancialOverlayDescription
    {
        /// <summary>
        /// Matches the name used for the constructor and table registration below.
        /// </summary>
        public override string Type => "PriceChannelOverlay";

        /// <summary>
        /// Zero until set; no range is enforced here.
        /// </summary>
        int _period;

        [ClientName("period")]
        public int Period
        {
            get => _period;
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
    }

    public partial class PriceChannelOverlayDescriptionMetadata
    {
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
            // Base overlay entries go in first, so Period is added alongside them and would
            // replace a same-named key.
            FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PriceChannelOverlay", () => { return new PriceChannelOverlayDescription(); });
            context.Register("PriceChannelOverlay", _metadata);
        }
    }

    [DontObfuscate]
    public partial class PriceChannelOverlayDescriptionModule
    {
        /// <summary>
        /// Registers only this overlay; nothing else is registered first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            PriceChannelOverlayDescriptionMetadata.Register(context);
        }
    }
}
