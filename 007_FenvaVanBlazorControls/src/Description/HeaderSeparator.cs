using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Header separator with no properties of its own. Everything it carries comes from
    /// DefinitionBaseDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HeaderSeparatorDescription : DefinitionBaseDescription
    {
        public override string Type => "HeaderSeparator";
    
        public HeaderSeparatorDescription() : base()
        {
        }
    }
    
    public class HeaderSeparatorDescriptionMetadata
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
    
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the base entries are added, so the dictionary holds nothing specific to this
            // type.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // The constructor name matches the Type property.
            context.RegisterDescriptionConstructor("HeaderSeparator", () => new HeaderSeparatorDescription());
            context.Register("HeaderSeparator", _metadata);
        }
    }
    

    /// <summary>
    /// Registers this description's constructor and metadata, and nothing else.
    /// </summary>
    [DontObfuscate]
    public class HeaderSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context) {
            HeaderSeparatorDescriptionMetadata.Register(context);
        }
    }


}
