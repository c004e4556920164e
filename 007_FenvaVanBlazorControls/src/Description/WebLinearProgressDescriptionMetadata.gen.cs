using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebLinearProgressDescriptionMetadata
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
            
            // There are no dependencies beyond what the base FillMetadata entries describe.
            context.MarkSeen(_metadata);
            
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base progress entries go in first, so the qualified name and tag name below replace
            // any base values.
            WebProgressBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:LinearProgress";
            metadata["__tagNameWC"] = "String:igc-linear-progress";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Striped"] = "Boolean";
            metadata["LabelAlign"] = "ExportedType:string:LinearProgressLabelAlign";
            metadata["LabelAlign@stringUnion"] = "WebComponents;React";
            // Six semicolon-separated names for LabelAlign. They are descriptive only, and no
            // setter enforces them.
            metadata["LabelAlign@names"] = "TopStart;Top;TopEnd;BottomStart;Bottom;BottomEnd";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebLinearProgress", ()=>{
                return new WebLinearProgressDescription();
            });
            
            context.Register("WebLinearProgress", _metadata);
        }
    }

}
