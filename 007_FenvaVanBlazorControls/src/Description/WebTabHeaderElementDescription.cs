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
    public class WebTabHeaderElementDescription : Description
    {
        private WebDragServiceDescription _dragService;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTabHeaderElement"; } }
        #endif

        public WebTabHeaderElementDescription()
        {
        }

        [ClientName("dragService")]
        public WebDragServiceDescription DragService
        {
            get
            {
                return _dragService;
            }

            set
            {
                _dragService = value;
                MarkDirty("DragService");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "TabHeaderElement";
    }

public class WebTabHeaderElementDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

    private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__preferUnsuffixed"] = "Boolean";
    }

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
                FenvaVan.Blazor.Controls.Description.WebDragServiceDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:TabHeaderElement";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["DragService"] = "ExportedType:WebDragService";
            RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabHeaderElement", () => new WebTabHeaderElementDescription());
        context.Register("WebTabHeaderElement", _metadata);
    }
    }
}
