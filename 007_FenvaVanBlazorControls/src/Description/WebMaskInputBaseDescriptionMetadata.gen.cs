using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebMaskInputBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null){
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // There are no dependencies, so this only records that the context has seen the
            // dictionary.
            context.MarkSeen(_metadata);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Input base entries go in first. The qualified name below then replaces
            // String:InputBase with String:MaskInputBase.
            WebInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MaskInputBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Prompt"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers metadata only. The description is abstract, so no constructor is
            // registered.
            context.Register("WebMaskInputBase", _metadata);
        }
    }

}
