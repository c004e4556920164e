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
    public partial class RefreshCompletedEventArgsDescription : Description
    {
        /// <summary>
        /// Name of exported component
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This string is also the key passed to RegisterDescriptionConstructor and
                // Register below.
                return "RefreshCompletedEventArgs";
            }
        }

        /// <summary>
        /// Constructor for the exported component description
        /// </summary>
        public RefreshCompletedEventArgsDescription() : base()
        {
        }
    }

    /// <summary>
    /// Metadata of `RefreshCompletedEventArgsDescription`
    /// </summary>
    public class RefreshCompletedEventArgsDescriptionMetadata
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

        /// <summary>
        /// There are no properties. The dictionary stays empty but non-null, so Register still
        /// receives a valid, empty property map.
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

            // The constructor is registered even though there is nothing to configure, so the type
            // name still maps to a new instance.
            context
                .RegisterDescriptionConstructor("RefreshCompletedEventArgs", () => new RefreshCompletedEventArgsDescription());
            context
                .Register("RefreshCompletedEventArgs", _metadata);
        }
    }
}
