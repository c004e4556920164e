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
    public class WebSummaryResultDescription : Description
    {
        private string _key;

        private string _label;

        private object _result;

        private bool _defaultFormatting;

        #if(!TypeScript)
        public virtual string Type { get { return "WebSummaryResult"; } }
        #endif

        public WebSummaryResultDescription()
        {
        }

        [ClientName("key")]
        public string Key
        {
            get
            {
                return _key;
            }

            set
            {
                _key = value;
                MarkDirty("Key");
            }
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

        [System.Runtime.CompilerServices.ClientName("result")]
        public object Result
        {
            get
            {
                return _result;
            }

            set
            {
                _result = value;
                MarkDirty("Result");
            }
        }

        [ClientName("defaultFormatting")]
        public bool DefaultFormatting
        {
            get
            {
                return _defaultFormatting;
            }

            set
            {
                _defaultFormatting = value;
                MarkDirty("DefaultFormatting");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "SummaryResult";
    }

public class WebSummaryResultDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:SummaryResult";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Key"] = "String";
            metadata["Label"] = "String";
            metadata["Result"] = "(wc:SummaryResult)Unknown";
            metadata["DefaultFormatting"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebSummaryResult", () => new WebSummaryResultDescription());
        context.Register("WebSummaryResult", _metadata);
    }
    }
}
