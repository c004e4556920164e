namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of the target/source component
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class RateOfChangeAndMomentumIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Backing field. It is 0 until Period is set, and any int, including zero or a negative
        /// value, is stored as given.
        /// </summary>
        private int _period;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public override string Type
        {
            get
            {
                // This is the same string used as the registry key in Register below; keep the two
                // in step.
                return "RateOfChangeAndMomentumIndicator";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RateOfChangeAndMomentumIndicatorDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                // Every assignment is marked dirty, even when the value is unchanged. The marked
                // name matches the "Period" key written in FillMetadata.
                MarkDirty("Period");
            }
        }
    }

    /// <summary>
    /// Metadata of `RateOfChangeAndMomentumIndicatorDescription`
    /// </summary>
    public class RateOfChangeAndMomentumIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                // The dictionary is static, so FillMetadata runs once per process and every
                // context shares the result.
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
            // Base entries go in first, so an entry set afterwards under the same name replaces
            // the inherited one.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("RateOfChangeAndMomentumIndicator", () => new RateOfChangeAndMomentumIndicatorDescription());
            context
                .Register("RateOfChangeAndMomentumIndicator", _metadata);
        }
    }

    /// <summary>
    /// Register all metadata for `RateOfChangeAndMomentumIndicatorDescription` and its members
    /// </summary>
    [DontObfuscate]
    public class RateOfChangeAndMomentumIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RateOfChangeAndMomentumIndicatorDescriptionMetadata.Register(context);
        }
    }
}
