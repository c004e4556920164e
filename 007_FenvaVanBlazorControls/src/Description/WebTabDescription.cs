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
    public class WebTabDescription : Description
    {
        private string _label;

        private bool _selected;

        private bool _disabled;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTab"; } }
        #endif

        public WebTabDescription()
        {
        }

        [ClientName("label")]
        public string Label
        {
            get
            {
                return _label;
            }

            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }

        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                _selected = value;
                MarkDirty("Selected");
            }
        }

        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }

            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
    }

public class WebTabDescriptionMetadata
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
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:Tab";
            metadata["__tagNameWC"] = "String:igc-tab";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Label"] = "String";
            metadata["Selected"] = "Boolean";
            metadata["Disabled"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTab", () => new WebTabDescription());
        context.Register("WebTab", _metadata);
    }
    }
}
