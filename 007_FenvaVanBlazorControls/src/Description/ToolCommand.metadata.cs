using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolCommandDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        private static void RegisterOtherTypes(TypeDescriptionContext context) {
            ToolCommandArgumentDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// The dictionary is filled once for each process, while dependents are registered once for
        /// each context. The context is marked as seen before ToolCommandArgument is registered, so
        /// a later visit returns before reaching RegisterOtherTypes.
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
            RegisterOtherTypes(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__marshalByValue"] = "Boolean";
            metadata["CommandId"] = "String";
            // This collection entry names ToolCommandArgument as its element type, which is why
            // RegisterOtherTypes registers that type.
            metadata["ArgumentsList"] = "Collection:ToolCommandArgument:ToolCommandArgumentCollection:ToolCommandArgument";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // This runs first so that _metadata is never null when it reaches context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolCommand", ()=> {
                return new ToolCommandDescription();
            });
            context.Register("ToolCommand", _metadata);
        }
        
    }
}
