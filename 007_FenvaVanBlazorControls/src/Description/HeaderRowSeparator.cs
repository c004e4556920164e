using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Header row separator with no properties beyond DefinitionBaseDescription. Its metadata is
    /// the base set unchanged.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HeaderRowSeparatorDescription : DefinitionBaseDescription
    {
        public override string Type => "HeaderRowSeparator";
    
        public HeaderRowSeparatorDescription() : base()
        {
        }
    }
    
    public class HeaderRowSeparatorDescriptionMetadata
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
            // Contains only base entries, so this type is described like DefinitionBaseDescription
            // under its own name.
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Registered under the same name that Type returns.
            context.RegisterDescriptionConstructor("HeaderRowSeparator", () => new HeaderRowSeparatorDescription());
            context.Register("HeaderRowSeparator", _metadata);
        }
    }
    

    /// <summary>
    /// Registers this description's constructor and metadata, and nothing else.
    /// </summary>
    [DontObfuscate]
    public class HeaderRowSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context) {
            HeaderRowSeparatorDescriptionMetadata.Register(context);
        }
    }


}
