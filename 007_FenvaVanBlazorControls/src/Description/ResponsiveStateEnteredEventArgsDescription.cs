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
    public partial class ResponsiveStateEnteredEventArgsDescription : Description
    {
        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This is the same string as the registry key in Register below.
                // ResponsiveStateDescriptionMetadata also registers this type.
                return "ResponsiveStateEnteredEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public ResponsiveStateEnteredEventArgsDescription() : base()
        {
        }
    }

    /// <summary>
    /// Metadata of `ResponsiveStateEnteredEventArgsDescription`
    /// </summary>
    public class ResponsiveStateEnteredEventArgsDescriptionMetadata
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

            // Nothing else is registered from here, because the args carry no properties.
            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// This leaves the dictionary empty, and the empty map is still registered under the type
        /// name.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Register the exported type meatadata
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // After the first call the dictionary is already built. On later calls for a context
            // that has it, only the constructor and map are registered again.
            EnsureMetadata(context);

            context
                .RegisterDescriptionConstructor("ResponsiveStateEnteredEventArgs", () => new ResponsiveStateEnteredEventArgsDescription());
            context
                .Register("ResponsiveStateEnteredEventArgs", _metadata);
        }
    }
}
