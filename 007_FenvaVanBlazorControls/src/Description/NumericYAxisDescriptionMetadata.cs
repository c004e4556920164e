using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class NumericYAxisDescriptionMetadata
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
            // Adds no entries of its own, so the registered metadata equals the straight numeric
            // axis base entries.
            StraightNumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
            
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericYAxis", () => new global::FenvaVan.Blazor.Controls.Description.NumericYAxisDescription());
            context.Register("NumericYAxis", _metadata);
        }
    }
}
