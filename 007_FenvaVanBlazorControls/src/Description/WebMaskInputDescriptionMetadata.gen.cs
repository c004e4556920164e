using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebMaskInputDescriptionMetadata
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
            
            // Registers the value-changed event args that this control's events refer to.
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are copied in first, including the input base ones through
            // WebMaskInputBase. This makes the WebMaskInput dictionary self-contained, and the
            // lines below then overwrite __qualifiedNameTS.
            WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MaskInput";
            metadata["__tagNameWC"] = "String:igc-mask-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["ValueMode"] = "ExportedType:string:MaskInputValueMode";
            metadata["ValueMode@stringUnion"] = "WebComponents;React";
            // The two semicolon-separated names are descriptive only. Nothing checks them against
            // ValueMode.
            metadata["ValueMode@names"] = "Raw;WithFormatting";
            metadata["Value"] = "String";
            metadata["Mask"] = "String";
            metadata["ChangeRef"] = "EventRef::change";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebMaskInput", ()=>{
                return new WebMaskInputDescription();
            });
            
            context.Register("WebMaskInput", _metadata);
        }
    }

}
