using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolContextBindingDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)  {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // PropertyUpdatedEventArgs is registered only on this type's first visit for a given
            // context.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // A string-backed exported enum. The @names key lists its allowed values, separated by
            // semicolons.
            metadata["BindingMode"] = "ExportedType:string:ToolContextBindingMode";
            metadata["BindingMode@names"] = "OneWay;TwoWay";
            metadata["ContextKey"] = "String";
            metadata["PropertyName"] = "String";
            // This maps to the client event propertyUpdated instead of a value type. The empty
            // middle segment is part of the descriptor.
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolContextBinding", ()=> {
                return new ToolContextBindingDescription();
            });
            context.Register("ToolContextBinding", _metadata);
        }
        
    }
}
