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
    public partial class ResponsiveStateEnteringEventArgsDescription : Description
    {
        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This type is registered both directly and from
                // ResponsiveStateDescriptionMetadata when a responsive state is registered.
                return "ResponsiveStateEnteringEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public ResponsiveStateEnteringEventArgsDescription() : base()
        {
        }
    }

    /// <summary>
    /// Metadata of `ResponsiveStateEnteringEventArgsDescription`
    /// </summary>
    public class ResponsiveStateEnteringEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The dictionary is created only while the static field is still null, so the
                // first caller fills it for all contexts.
                _metadata = new Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// There are no entries because the type has no properties, and Register receives this
        /// empty dictionary.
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

            // The constructor is registered on every call, including when the context already had
            // the metadata.
            context
                .RegisterDescriptionConstructor("ResponsiveStateEnteringEventArgs", () => new ResponsiveStateEnteringEventArgsDescription());
            context
                .Register("ResponsiveStateEnteringEventArgs", _metadata);
        }
    }
}
