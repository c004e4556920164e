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
    public partial class ResponsiveStateExitedEventArgsDescription : Description
    {
        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This key is shared with Register below, and the responsive state's metadata
                // registers this type as well.
                return "ResponsiveStateExitedEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public ResponsiveStateExitedEventArgsDescription() : base()
        {
        }
    }

    /// <summary>
    /// Metadata of `ResponsiveStateExitedEventArgsDescription`
    /// </summary>
    public class ResponsiveStateExitedEventArgsDescriptionMetadata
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

            // The type is marked seen without registering any other type, because the args have no
            // typed properties.
            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// There is nothing to add, so Register passes an empty, non-null map.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // This adds the factory for the type name. A repeat call for the same context is not
            // skipped here.
            context
                .RegisterDescriptionConstructor("ResponsiveStateExitedEventArgs", () => new ResponsiveStateExitedEventArgsDescription());
            context
                .Register("ResponsiveStateExitedEventArgs", _metadata);
        }
    }
}
