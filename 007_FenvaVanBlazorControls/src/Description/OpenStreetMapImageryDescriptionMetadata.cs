using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class OpenStreetMapImageryDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Fills the static dictionary on the first call only. It then marks the dictionary seen
        /// for this context, unless the context already has it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
    
            if(context.HasMetadata(_metadata))
            {
                return;
            }
    
            context.MarkSeen(_metadata);
        }
    
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base imagery entries are copied in first, so the TilePath entry below replaces
            // any inherited key with the same name.
            GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            
            metadata["TilePath"] = "String";
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OpenStreetMapImagery", () => new global::FenvaVan.Blazor.Controls.Description.OpenStreetMapImageryDescription());
            context.Register("OpenStreetMapImagery", _metadata);
        }
    }
}
