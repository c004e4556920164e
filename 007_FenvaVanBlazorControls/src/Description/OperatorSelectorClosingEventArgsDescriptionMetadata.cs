using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class OperatorSelectorClosingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Builds the dictionary once. Because FillMetadata adds nothing, the cached dictionary
        /// stays empty.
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
    
        /// <summary>
        /// Calls no base fill and adds no keys, so the metadata registered for
        /// OperatorSelectorClosingEventArgs has zero entries.
        /// </summary>
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OperatorSelectorClosingEventArgs", () => new global::FenvaVan.Blazor.Controls.Description.OperatorSelectorClosingEventArgsDescription());
            context.Register("OperatorSelectorClosingEventArgs", _metadata);
        }
    }
}
