using System.Collections.Generic;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class TypicalPriceIndicatorDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _metadata;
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
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TypicalPriceIndicator",
                () => new TypicalPriceIndicatorDescription()
            );
            context.Register("TypicalPriceIndicator", _metadata);
        }
    }
    /// <summary>
    /// A module for the TypicalPriceIndicator.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public partial class TypicalPriceIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers necessary client types and helpers with the given context.
        /// </summary>
        /// <param name="context">The context to register in.</param>
        public static void Register(TypeDescriptionContext context)
        {
            TypicalPriceIndicatorDescriptionMetadata.Register(context);
        }
    }
}
