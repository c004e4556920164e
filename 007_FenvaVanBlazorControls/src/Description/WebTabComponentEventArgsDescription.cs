using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using BlazorContext = Microsoft.AspNetCore.Components.RenderTree.Renderer;
using Reflection = System.Reflection;
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide()]
    [System.Runtime.CompilerServices.DontObfuscate()]
    public class WebTabComponentEventArgsDescription : Description
    {
        private WebTabDescription _detail;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTabComponentEventArgs"; } }
        #endif

        public WebTabComponentEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebTabDescription Detail
        {
            get
            {
                return _detail;
            }

            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "TabComponentEventArgs";
    }

public class WebTabComponentEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new System.Collections.Generic.Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
                FenvaVan.Blazor.Controls.Description.WebTabDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:TabComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebTab";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabComponentEventArgs", () => new WebTabComponentEventArgsDescription());
        context.Register("WebTabComponentEventArgs", _metadata);
    }
    }
}
