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
    public partial class ResponsivePhaseDescription : Description
    {
        /// <summary>
        /// Name starts null and DelayMilliseconds starts at 0 until they are set.
        /// </summary>
        private string _name;
        private int _delayMilliseconds;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ResponsivePhase";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public ResponsivePhaseDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Null and empty names are stored as given. The marked name matches the "Name"
                // metadata key.
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("delayMilliseconds")]
        public int DelayMilliseconds
        {
            get
            {
                return _delayMilliseconds;
            }
            set
            {
                _delayMilliseconds = value;
                // Any int is stored, including zero or a negative delay. The unit is given only by
                // the property name.
                MarkDirty("DelayMilliseconds");
            }
        }
    }

    /// <summary>
    /// Metadata of `ResponsivePhaseDescription`
    /// </summary>
    public class ResponsivePhaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                // This runs once for the process, and later contexts reuse the same filled
                // dictionary.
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
            metadata["Name"] = "String";
            // The property is listed as an int number, so changing the property's type means
            // changing this entry too.
            metadata["DelayMilliseconds"] = "Number:int";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("ResponsivePhase", () => new ResponsivePhaseDescription());
            context
                .Register("ResponsivePhase", _metadata);
        }
    }
}
