using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebListItemDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:ListItem";
            metadata["__tagNameWC"] = "String:igc-list-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // The only property entry. Its key matches the name passed to MarkDirty in the
            // Selected setter.
            metadata["Selected"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata use the same key as the Type property.
            context.RegisterDescriptionConstructor("WebListItem", ()=>{
                return new WebListItemDescription();
            });
            
            context.Register("WebListItem", _metadata);
        }
    }

}
