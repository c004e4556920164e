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
    public partial class RelativeStrengthIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// It starts at 0, and the setter stores any int as given.
        /// </summary>
        private int _period;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public override string Type
        {
            get
            {
                // This overrides the base Type, and the same string is the registry key used in
                // Register.
                return "RelativeStrengthIndexIndicator";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RelativeStrengthIndexIndicatorDescription() : base()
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
                // Every assignment marks "Period", the same name as the metadata key.
                MarkDirty("Period");
            }
        }
    }

    /// <summary>
    /// Metadata of `RelativeStrengthIndexIndicatorDescription`
    /// </summary>
    public class RelativeStrengthIndexIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            // This is a per-context guard: MarkSeen runs only while this context does not yet have
            // the dictionary. The shared static dictionary itself is filled only once.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            // This is written after the base entries, so it wins if a base key has the same name.
            metadata["Period"] = "Number:int";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("RelativeStrengthIndexIndicator", () => new RelativeStrengthIndexIndicatorDescription());
            context
                .Register("RelativeStrengthIndexIndicator", _metadata);
        }
    }

    /// <summary>
    /// Register all metadata for `RelativeStrengthIndexIndicatorDescription` and its members
    /// </summary>
    [DontObfuscate]
    public class RelativeStrengthIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RelativeStrengthIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
