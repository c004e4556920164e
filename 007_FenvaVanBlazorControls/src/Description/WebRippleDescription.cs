using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Ripple description with no properties. It exists so the ripple element can be registered and
    /// constructed by its "WebRipple" name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRippleDescription: Description
    {
        public virtual string Type { get { return "WebRipple"; } }

        public WebRippleDescription() : base () {}
    }

    public class WebRippleDescriptionMetadata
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
        /// The table holds only the TypeScript name, the tag name and the import entries, because
        /// the type has no properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:Ripple";
            metadata["__tagNameWC"] = "String:igc-ripple";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRipple", () => { return new WebRippleDescription(); });
            context.Register("WebRipple", _metadata);
        }
    }

    
    [DontObfuscate]
    public class WebRippleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebRippleDescriptionMetadata.Register(context);
        }
    }
}
