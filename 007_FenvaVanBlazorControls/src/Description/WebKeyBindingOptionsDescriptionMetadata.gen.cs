using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebKeyBindingOptionsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// There are no dependencies, so this only records that the context has seen the
        /// dictionary.
        /// </summary>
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
            
            context.MarkSeen(_metadata);
            
        }
        
        /// <summary>
        /// There is no __tagNameWC entry and no property entries, unlike the list and input types.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:KeyBindingOptions";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata use the same key as the Type property.
            context.RegisterDescriptionConstructor("WebKeyBindingOptions", ()=>{
                return new WebKeyBindingOptionsDescription();
            });
            
            context.Register("WebKeyBindingOptions", _metadata);
        }
    }

}
