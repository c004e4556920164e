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
    
    public class WebBadgeDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:Badge";
            metadata["__tagNameWC"] = "String:igc-badge";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Variant"] = "ExportedType:string:StyleVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
            metadata["Outlined"] = "Boolean";
            metadata["Shape"] = "ExportedType:string:BadgeShape";
            metadata["Shape@stringUnion"] = "WebComponents;React";
            metadata["Shape@names"] = "Rounded;Square";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebBadge", () => new WebBadgeDescription());
            context.Register("WebBadge", _metadata);
        }
    }
}
#pragma warning restore 1591
