using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers "ScalerParams" with a context: one property map, built once and shared by all
    /// contexts, plus a factory under the same name.
    /// </summary>
    public class ScalerParamsDescriptionMetadata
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
            metadata["ReferenceValue"] = "Number:double";
        }
        
        /// <summary>
        /// EnsureMetadata must run first so the map is filled before it is passed to Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor(
                "ScalerParams", 
                () => 
                {
                    
                    return new ScalerParamsDescription();
                }
            );
            
            context.Register("ScalerParams", _metadata);
            
        }
    }
}
