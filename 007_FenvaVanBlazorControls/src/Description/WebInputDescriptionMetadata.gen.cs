using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebInputDescriptionMetadata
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
            
            // This path never calls the base EnsureMetadata, so VoidEventArgs metadata is not
            // registered through it.
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first so the lines below overwrite them. For example,
            // __qualifiedNameTS ends as String:Input, not String:InputBase.
            WebInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Input";
            metadata["__tagNameWC"] = "String:igc-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Value"] = "String";
            metadata["DisplayType"] = "(wc:Type)ExportedType:string:InputType";
            metadata["DisplayType@stringUnion"] = "WebComponents;React";
            // Seven semicolon-separated names describe DisplayType's allowed values. Nothing here
            // checks an assigned value against them.
            metadata["DisplayType@names"] = "Text;Email;Number;Password;Search;Tel;Url";
            metadata["InputMode"] = "String";
            metadata["Pattern"] = "String";
            metadata["MinLength"] = "Number:double";
            metadata["MaxLength"] = "Number:double";
            metadata["Min"] = "Number:double";
            metadata["Max"] = "Number:double";
            metadata["Step"] = "Number:double";
            metadata["Autofocus"] = "Boolean";
            metadata["Autocomplete"] = "String";
            metadata["ValidateOnly"] = "Boolean";
            metadata["ChangeRef"] = "EventRef::change";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The constructor and the metadata are registered under the same name, WebInput.
            context.RegisterDescriptionConstructor("WebInput", ()=>{
                return new WebInputDescription();
            });
            
            context.Register("WebInput", _metadata);
        }
    }

}
