using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    public class WebInputBaseDescriptionMetadata
    {
        /// <summary>
        /// Built once and then shared by every context. Each context tracks on its own whether it
        /// has seen this dictionary.
        /// </summary>
        static Dictionary<string, string> _metadata;
        
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null){
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }
            
            // A context that has already seen this dictionary skips the dependency registrations
            // below.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // Marked before the dependencies register, so a chain of registrations that leads back
            // here stops at the check above.
            context.MarkSeen(_metadata);
            
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
            
        }
        
        /// <summary>
        /// Derived types call this first and then overwrite entries such as __qualifiedNameTS.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:InputBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Outlined"] = "Boolean";
            metadata["ReadOnly"] = "Boolean";
            metadata["Placeholder"] = "String";
            metadata["Label"] = "String";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["InputOcurredRef"] = "EventRef::inputOcurred";
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // Runs even when EnsureMetadata returned early. No constructor is registered, since
            // the description is abstract.
            context.Register("WebInputBase", _metadata);
        }
    }

}
