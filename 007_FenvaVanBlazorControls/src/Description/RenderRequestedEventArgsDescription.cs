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
    public partial class RenderRequestedEventArgsDescription : Description
    {
        /// <summary>
        /// It defaults to false until set.
        /// </summary>
        private bool _animate;

        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "RenderRequestedEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RenderRequestedEventArgsDescription() : base()
        {
        }

        /// <summary>
        /// A property for the underlying view component`s property
        /// </summary>
        [ClientName("animate")]
        public bool Animate
        {
            get
            {
                return _animate;
            }
            set
            {
                _animate = value;
                // The marked name matches the "Animate" key in FillMetadata; renaming one without
                // the other separates them.
                MarkDirty("Animate");
            }
        }
    }

    /// <summary>
    /// Metadata of `RenderRequestedEventArgsDescription`
    /// </summary>
    public class RenderRequestedEventArgsDescriptionMetadata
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

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This is the only property of the type, and a bool property is listed with the kind
            // "Boolean".
            metadata["Animate"] = "Boolean";
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This fills _metadata first. Without it, the first Register call would pass the
            // still-null static field.
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("RenderRequestedEventArgs", () => new RenderRequestedEventArgsDescription());
            context
                .Register("RenderRequestedEventArgs", _metadata);
        }
    }
}
