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
    public class WebSummaryTemplateContextDescription : Description
    {
        private WebSummaryResultDescription[] _implicit;

        #if(!TypeScript)
        public virtual string Type { get { return "WebSummaryTemplateContext"; } }
        #endif

        public WebSummaryTemplateContextDescription()
        {
        }

        [ClientName("implicit")]
        public WebSummaryResultDescription[] Implicit
        {
            get
            {
                return _implicit;
            }

            set
            {
                _implicit = value;
                MarkDirty("Implicit");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "SummaryTemplateContext";
    }

public class WebSummaryTemplateContextDescriptionMetadata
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
                FenvaVan.Blazor.Controls.Description.WebSummaryResultDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:SummaryTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "Array:WebSummaryResultDescription:SummaryResult";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebSummaryTemplateContext", () => new WebSummaryTemplateContextDescription());
        context.Register("WebSummaryTemplateContext", _metadata);
    }
    }
}
