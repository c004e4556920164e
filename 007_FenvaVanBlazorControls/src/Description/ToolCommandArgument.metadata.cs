using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolCommandArgumentDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// ArgumentName is a String and Value is Unknown, so there is no nested type to register
        /// after the context is marked.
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
            metadata["__marshalByValue"] = "Boolean";
            metadata["ArgumentName"] = "String";
            metadata["Value"] = "Unknown";
        }
        
        /// <summary>
        /// This is also reached through ToolCommandDescriptionMetadata. Every call registers the
        /// constructor and the metadata again, even when EnsureMetadata returns early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolCommandArgument", ()=> {
                return new ToolCommandArgumentDescription();
            });
            context.Register("ToolCommandArgument", _metadata);
        }
        
    }
}
