using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class NumericXAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Created once and cached in a static field, so later contexts reuse the same
            // dictionary instance.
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
            // Adds no entries of its own, so the registered metadata is exactly what the straight
            // numeric axis base fills in.
            StraightNumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
            
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericXAxis", () => new global::FenvaVan.Blazor.Controls.Description.NumericXAxisDescription());
            context.Register("NumericXAxis", _metadata);
        }
    }
}
