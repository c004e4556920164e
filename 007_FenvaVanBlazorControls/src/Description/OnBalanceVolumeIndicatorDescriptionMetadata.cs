using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class OnBalanceVolumeIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        /// <summary>
        /// Fills the static dictionary once, then records it as seen for this context. A context
        /// that already has it returns before MarkSeen.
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
            // Contributes no keys of its own, so the metadata equals the strategy-based indicator
            // entries.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OnBalanceVolumeIndicator", () => new global::FenvaVan.Blazor.Controls.Description.OnBalanceVolumeIndicatorDescription());
            context.Register("OnBalanceVolumeIndicator", _metadata);
        }
    }
}
