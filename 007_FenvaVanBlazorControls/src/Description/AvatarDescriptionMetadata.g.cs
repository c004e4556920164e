#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using System.Threading.Channels;
    using Microsoft.Extensions.DependencyInjection;
    using FenvaVan.Blazor.Controls;
    
    public class WebAvatarDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Avatar";
            metadata["__tagNameWC"] = "String:igc-avatar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Src"] = "String";
            metadata["Alt"] = "String";
            metadata["Initials"] = "String";
            metadata["Shape"] = "ExportedType:string:AvatarShape";
            metadata["Shape@stringUnion"] = "WebComponents;React";
            metadata["Shape@names"] = "Square;Circle;Rounded";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebAvatar", () => new WebAvatarDescription());
            context.Register("WebAvatar", _metadata);
        }
    }
}
#pragma warning restore 1591
