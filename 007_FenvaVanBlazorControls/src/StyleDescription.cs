using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries no properties of its own; a StyleDescription holds only what Description provides.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class StyleDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "Style";
            }
        }

        public StyleDescription () 
        {

        }

    }
    public class StyleDescriptionMetadata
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
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Left empty, so the dictionary registered for "Style" has no entries. It is still created
        /// once and shared by every context.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            // The constructor and the metadata both use "Style", matching Type.
            context.RegisterDescriptionConstructor("Style", () => new StyleDescription());
            context.Register("Style", _metadata);
        }

    }

}
