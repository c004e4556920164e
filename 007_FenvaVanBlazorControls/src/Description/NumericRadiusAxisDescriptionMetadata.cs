using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class NumericRadiusAxisDescriptionMetadata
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
            // The inherited axis entries come first, then the two scale entries, which replace any
            // base entry with the same key.
            NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
            
            metadata["RadiusExtentScale"] = "Number:double";
            metadata["InnerRadiusExtentScale"] = "Number:double";
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericRadiusAxis", () => new global::FenvaVan.Blazor.Controls.Description.NumericRadiusAxisDescription());
            context.Register("NumericRadiusAxis", _metadata);
        }
    }
}
