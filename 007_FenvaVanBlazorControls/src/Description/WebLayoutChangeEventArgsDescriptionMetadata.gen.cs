using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebLayoutChangeEventArgsDescriptionMetadata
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
            
            context.MarkSeen(_metadata);
            
            // Registers the layout description that Detail refers to, so that type's metadata also
            // lands in this context.
            WebDockManagerLayoutDescriptionMetadata.Register(context);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:LayoutChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // Mirrors the static __marshalByValue flag on the description class. __skipSuffix
            // appears only on this type among the metadata shown.
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebDockManagerLayout";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata use the same key as the Type property.
            context.RegisterDescriptionConstructor("WebLayoutChangeEventArgs", ()=>{
                return new WebLayoutChangeEventArgsDescription();
            });
            
            context.Register("WebLayoutChangeEventArgs", _metadata);
        }
    }

}
