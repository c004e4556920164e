using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of a rating symbol with no settings of its own. Only Type and the inherited
    /// members are exposed.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRatingSymbolDescription: Description
    {
        public virtual string Type { get { return "WebRatingSymbol"; } }

        public WebRatingSymbolDescription() : base () {}
    }

    public class WebRatingSymbolDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Only type-level entries are set here, because the type has no properties to describe.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:RatingSymbol";
            metadata["__tagNameWC"] = "String:igc-rating-symbol";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRatingSymbol", () => { return new WebRatingSymbolDescription(); });
            context.Register("WebRatingSymbol", _metadata);
        }
    }

    
    [DontObfuscate]
    public class WebRatingSymbolDescriptionModule
    {
        /// <summary>
        /// No base module or dependents are registered for the symbol.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebRatingSymbolDescriptionMetadata.Register(context);
        }
    }
}
