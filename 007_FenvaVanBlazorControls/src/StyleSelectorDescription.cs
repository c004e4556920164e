using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Has no properties beyond those of Description. Type returns "StyleSelector", the same key
    /// used for both registrations below.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class StyleSelectorDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "StyleSelector";
            }
        }

        public StyleSelectorDescription () 
        {

        }

    }
    public class StyleSelectorDescriptionMetadata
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
        /// Fills nothing, so "StyleSelector" is registered with an empty dictionary. EnsureMetadata
        /// still creates that dictionary once and hands the same instance to every context.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StyleSelector", () => new StyleSelectorDescription());
            context.Register("StyleSelector", _metadata);
        }

    }

}
