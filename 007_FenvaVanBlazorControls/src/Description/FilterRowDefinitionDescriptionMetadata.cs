using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterRowDefinitionDescriptionMetadata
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
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The DefinitionBase keys are written first, and the four padding keys are added after
            // them.
            FenvaVan.Blazor.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The registration name matches FilterRowDefinitionDescription.Type.
            context.RegisterDescriptionConstructor("FilterRowDefinition", () => new FilterRowDefinitionDescription());
            context.Register("FilterRowDefinition", _metadata);
        }
    }
}
