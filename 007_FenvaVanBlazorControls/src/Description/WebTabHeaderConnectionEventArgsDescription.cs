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
    public class WebTabHeaderConnectionEventArgsDescription : Description
    {
        private WebTabHeaderConnectionEventArgsDetailDescription _detail;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTabHeaderConnectionEventArgs"; } }
        #endif

        public WebTabHeaderConnectionEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebTabHeaderConnectionEventArgsDetailDescription Detail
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
        private static string __marshalByValueAlias = "TabHeaderConnectionEventArgs";
    }

public class WebTabHeaderConnectionEventArgsDescriptionMetadata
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
                FenvaVan.Blazor.Controls.Description.WebTabHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:TabHeaderConnectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebTabHeaderConnectionEventArgsDetail";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgs", () => new WebTabHeaderConnectionEventArgsDescription());
        context.Register("WebTabHeaderConnectionEventArgs", _metadata);
    }
    }
}
