using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the configuration of an Absolute Volume Oscillator indicator for a financial chart.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AbsoluteVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AbsoluteVolumeOscillatorIndicator"; }

        /// <summary>
        /// Setters store the value and then mark the C# property name dirty, even when the value is
        /// unchanged.
        /// </summary>
        private int _shortPeriod;
        /// <summary>
        /// ClientName gives the camelCase name; MarkDirty and the metadata key use the C# name
        /// "ShortPeriod".
        /// </summary>
        [ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }
            set
            {
                this._shortPeriod = value;
                this.MarkDirty("ShortPeriod");
            }
        }

        private int _longPeriod;
        [ClientName("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }
            set
            {
                this._longPeriod = value;
                this.MarkDirty("LongPeriod");
            }
        }
    }

    /// <summary>
    /// Holds the property metadata for AbsoluteVolumeOscillatorIndicatorDescription, shared by all
    /// contexts once built.
    /// </summary>
    public class AbsoluteVolumeOscillatorIndicatorDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// The dictionary is filled once per process; later calls only record it with the context.
        /// Register still makes its context calls when this returns early.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, so an entry set here with the same key replaces the
            // inherited one.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The name must equal the description's Type so the context can build it from a type
            // name.
            context.RegisterDescriptionConstructor("AbsoluteVolumeOscillatorIndicator", () => { return new AbsoluteVolumeOscillatorIndicatorDescription(); });
            context.Register("AbsoluteVolumeOscillatorIndicator", _metadata);
        }
    }

    [DontObfuscate]
    public class AbsoluteVolumeOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            AbsoluteVolumeOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
