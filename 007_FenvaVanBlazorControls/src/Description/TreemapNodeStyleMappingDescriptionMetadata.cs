using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public  class TreemapNodeStyleMappingDescriptionMetadata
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
            // Base entries go in first, so a mapping key below replaces any base key of the same
            // name, because the indexer overwrites.
            TreemapNodeStyleDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetType"] = "ExportedType:string:TreemapNodeStyleMappingTargetType";
            // Member names of TreemapNodeStyleMappingTargetType, separated by semicolons.
            metadata["TargetType@names"] = "All;Parent;Child";
            metadata["MinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            // Matches the object-typed Value property. There is no alias list.
            metadata["Value"] = "Unknown";
            metadata["MappingMode"] = "ExportedType:string:TreemapValueMappingMode";
            metadata["MappingMode@names"] = "Sum;Value;CustomValue";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TreemapNodeStyleMapping", () =>
            {
                return new TreemapNodeStyleMappingDescription();
            });
            context.Register("TreemapNodeStyleMapping", _metadata);
        }
    }
}
