using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebListHeaderDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:ListHeader";
            // The tag name lets the description map to a browser element. The key-binding types
            // have no such entry.
            metadata["__tagNameWC"] = "String:igc-list-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata use the same key as the Type property.
            context.RegisterDescriptionConstructor("WebListHeader", ()=>{
                return new WebListHeaderDescription();
            });
            
            context.Register("WebListHeader", _metadata);
        }
    }

}
