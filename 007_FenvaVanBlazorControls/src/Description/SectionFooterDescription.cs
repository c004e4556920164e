using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Grid section footer description. It adds no properties, so its metadata is exactly the
    /// DefinitionBaseDescription entries.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SectionFooterDescription : DefinitionBaseDescription
    {    
        public override string Type { get { return "SectionFooter"; } }       
    }

    public class SectionFooterDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the static dictionary on first use, then marks the context unless it already
        /// reports this dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionFooter", () => new SectionFooterDescription());
            context.Register("SectionFooter", _metadata);
        }
    }
}
