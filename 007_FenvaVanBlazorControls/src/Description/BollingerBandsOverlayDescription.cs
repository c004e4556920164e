using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Bollinger Bands overlay description. It adds Period and Multiplier to the inherited
    /// financial overlay settings.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BollingerBandsOverlayDescription : FinancialOverlayDescription
    {
        private int _period;
        private double _multiplier;

        public override string Type { get { return "BollingerBandsOverlay"; } }

        public BollingerBandsOverlayDescription() { }

        /// <summary>
        /// Stored as given with no range check. The field holds 0 until assigned.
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

    public class BollingerBandsOverlayDescriptionMetadata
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

        /// <summary>
        /// Inherited overlay entries are written first, so the two keys below win over any
        /// inherited key of the same name.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = @"Number:int";
            metadata["Multiplier"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The construction name must equal Type, "BollingerBandsOverlay", so the created
            // object matches its metadata.
            context.RegisterDescriptionConstructor("BollingerBandsOverlay", () => new BollingerBandsOverlayDescription());
            context.Register("BollingerBandsOverlay", _metadata);
        }
    }

    [DontObfuscate]
    public class BollingerBandsOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BollingerBandsOverlayDescriptionMetadata.Register(context);
        }
    }
}
