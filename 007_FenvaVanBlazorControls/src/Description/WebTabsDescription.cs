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
    public class WebTabsDescription : Description
    {
        private WebTabDescription[] _tabsCollection;

        private string _alignment;

        private string _activation;

        private string _change;

        #if(!TypeScript)
        public virtual string Type { get { return "WebTabs"; } }
        #endif

        public WebTabsDescription()
        {
        }

        [ClientName("tabsCollection")]
        public WebTabDescription[] TabsCollection
        {
            get
            {
                return _tabsCollection;
            }

            set
            {
                _tabsCollection = value;
                MarkDirty("TabsCollection");
            }
        }

        [ClientName("alignment")]
        public string Alignment
        {
            get
            {
                return _alignment;
            }

            set
            {
                _alignment = value;
                MarkDirty("Alignment");
            }
        }

        [ClientName("activation")]
        public string Activation
        {
            get
            {
                return _activation;
            }

            set
            {
                _activation = value;
                MarkDirty("Activation");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return _change;
            }

            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }

public class WebTabsDescriptionMetadata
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
                FenvaVan.Blazor.Controls.Description.WebTabComponentEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            metadata["__qualifiedNameTS"] = "String:Tabs";
            metadata["__tagNameWC"] = "String:igc-tabs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["__manageItemInMarkup"] = "Boolean";
            metadata["TabsCollection"] = "Collection:WebTab:Tabs_TabCollection:WebTab";
            metadata["Alignment"] = "ExportedType:string:TabsAlignment";
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            metadata["Alignment@names"] = "Start;End;Center;Justify";
            metadata["Activation"] = "ExportedType:string:TabsActivation";
            metadata["Activation@stringUnion"] = "WebComponents;React";
            metadata["Activation@names"] = "Auto;Manual";
            metadata["ChangeRef"] = "EventRef::change";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabs", () => new WebTabsDescription());
        context.Register("WebTabs", _metadata);
    }
    }
}
