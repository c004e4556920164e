using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class OffsettableWeekExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Uses the same lazy build and per-context seen check as the other metadata classes. The
        /// dictionary is filled once and then shared.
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
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No RegisterDescriptionConstructor call comes before this, because the described type
            // is abstract and cannot be created.
            context.Register("OffsettableWeekExpression", _metadata);
        }
    }
}
