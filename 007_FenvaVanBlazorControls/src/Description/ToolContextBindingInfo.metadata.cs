using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolContextBindingInfoDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// This type has only strings and a string enum, so the context is marked and nothing else
        /// is registered.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)  {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // This entry pairs with the static __marshalByValue field on
            // ToolContextBindingInfoDescription.
            metadata["__marshalByValue"] = "Boolean";
            metadata["ContextKey"] = "String";
            metadata["PropertyName"] = "String";
            // The descriptor and names match ToolContextBinding's BindingMode, so both must change
            // together.
            metadata["BindingMode"] = "ExportedType:string:ToolContextBindingMode";
            metadata["BindingMode@names"] = "OneWay;TwoWay";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolContextBindingInfo", ()=> {
                return new ToolContextBindingInfoDescription();
            });
            context.Register("ToolContextBindingInfo", _metadata);
        }
        
    }
}
