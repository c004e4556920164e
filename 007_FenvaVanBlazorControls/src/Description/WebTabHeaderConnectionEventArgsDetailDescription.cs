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
    public class WebTabHeaderConnectionEventArgsDetailDescription : Description
    {
        private WebContentPaneDescription _pane;

        private WebTabHeaderElementDescription _element;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTabHeaderConnectionEventArgsDetail"; } }
        #endif

        public WebTabHeaderConnectionEventArgsDetailDescription()
        {
        }

        [ClientName("pane")]
        public WebContentPaneDescription Pane
        {
            get
            {
                return _pane;
            }

            set
            {
                _pane = value;
                MarkDirty("Pane");
            }
        }

        [ClientName("element")]
        public WebTabHeaderElementDescription Element
        {
            get
            {
                return _element;
            }

            set
            {
                _element = value;
                MarkDirty("Element");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "TabHeaderConnectionEventArgsDetail";
    }

public class WebTabHeaderConnectionEventArgsDetailDescriptionMetadata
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
                FenvaVan.Blazor.Controls.Description.WebContentPaneDescriptionMetadata.Register(context);
                FenvaVan.Blazor.Controls.Description.WebTabHeaderElementDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:TabHeaderConnectionEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Pane"] = "ExportedType:WebContentPane";
            metadata["Element"] = "ExportedType:WebTabHeaderElement";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgsDetail", () => new WebTabHeaderConnectionEventArgsDetailDescription());
        context.Register("WebTabHeaderConnectionEventArgsDetail", _metadata);
    }
    }
}
