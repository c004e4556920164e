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
    public partial class RingSeriesDescription : RingSeriesBaseDescription
    {
        /// <summary>
        /// Ring and RingDescription.RingSeries can point at each other, so the described objects
        /// may form a cycle.
        /// </summary>
        private RingDescription _ring;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public override string Type
        {
            get
            {
                // This overrides the base Type, and the same string is the registry key in
                // Register.
                return "RingSeries";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RingSeriesDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("ring")]
        public RingDescription Ring
        {
            get
            {
                return _ring;
            }
            set
            {
                _ring = value;
                MarkDirty("Ring");
            }
        }
    }

    /// <summary>
    /// Metadata of `RingSeriesDescription`
    /// </summary>
    public class RingSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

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
            // Registering Ring in turn registers RingSeriesBase. Marking this type seen first lets
            // a path back here stop early.
            RingDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, then Ring. An entry added here under a base key's name
            // replaces that key.
            RingSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Ring"] = "ExportedType:Ring";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("RingSeries", () => new RingSeriesDescription());
            context
                .Register("RingSeries", _metadata);
        }
    }

    /// <summary>
    /// Register all metadata for `RingSeriesDescription` and its members
    /// </summary>
    [DontObfuscate]
    public class RingSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The module only forwards to the metadata class, and Ring is pulled in from there.
            RingSeriesDescriptionMetadata.Register(context);
        }
    }
}
