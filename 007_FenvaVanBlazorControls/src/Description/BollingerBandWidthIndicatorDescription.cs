using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Indicator counterpart of BollingerBandsOverlayDescription with the same two settings. It
    /// derives from StrategyBasedIndicatorDescription and registers under its own name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BollingerBandWidthIndicatorDescription : StrategyBasedIndicatorDescription
    {
        private int _period;
        private double _multiplier;

        public override string Type { get { return "BollingerBandWidthIndicator"; } }

        public BollingerBandWidthIndicatorDescription() { }

        /// <summary>
        /// No range is enforced here. The field holds 0 until a value is assigned.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get { return _period; }
            set { 
                _period = value;
                MarkDirty("Period");
            }
        }

        [ClientName("multiplier")]
        public double Multiplier
        {
            get { return _multiplier; }
            set { 
                _multiplier = value;
                MarkDirty("Multiplier");
            }
        }
    }

    public class BollingerBandWidthIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Strategy-based indicator entries come first, so the keys added below take precedence
            // on a clash.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = @"Number:int";
            metadata["Multiplier"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // "BollingerBandWidthIndicator" here must match Type so the created object and its
            // metadata line up.
            context.RegisterDescriptionConstructor("BollingerBandWidthIndicator", () => new BollingerBandWidthIndicatorDescription());
            context.Register("BollingerBandWidthIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public class BollingerBandWidthIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BollingerBandWidthIndicatorDescriptionMetadata.Register(context);
        }
    }
}
