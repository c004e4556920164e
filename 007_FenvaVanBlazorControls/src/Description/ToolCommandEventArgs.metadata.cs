using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolCommandEventArgsDescriptionMetadata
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
            // The Command entry refers to the exported ToolCommand type, so that type is
            // registered here, and it in turn registers ToolCommandArgument.
            ToolCommandDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // "ToolCommand" must match the name that ToolCommandDescriptionMetadata uses for
            // registration.
            metadata["Command"] = "ExportedType:ToolCommand";
            metadata["CloseOnExecute"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolCommandEventArgs", ()=> {
                return new ToolCommandEventArgsDescription();
            });
            context.Register("ToolCommandEventArgs", _metadata);
        }
        
    }
}
