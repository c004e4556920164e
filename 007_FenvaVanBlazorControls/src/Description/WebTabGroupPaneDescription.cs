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
    public class WebTabGroupPaneDescription : WebDockManagerPaneDescription
    {
        private string _id;

        private string _paneType;

        private WebContentPaneDescription[] _panes;

        private double _size;

        private double _selectedIndex;

        private bool _allowEmpty;

        private bool _isMaximized;

        #if(!TypeScript)
        public override string Type { get { return "WebTabGroupPane"; } }
        #endif

        public WebTabGroupPaneDescription()
        {
        }

        [ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }

        [ClientName("paneType")]
        public string PaneType
        {
            get
            {
                return _paneType;
            }

            set
            {
                _paneType = value;
                MarkDirty("PaneType");
            }
        }

        [ClientName("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return _panes;
            }

            set
            {
                _panes = value;
                MarkDirty("Panes");
            }
        }

        [ClientName("size")]
        public double Size
        {
            get
            {
                return _size;
            }

            set
            {
                _size = value;
                MarkDirty("Size");
            }
        }

        [ClientName("selectedIndex")]
        public double SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }

            set
            {
                _selectedIndex = value;
                MarkDirty("SelectedIndex");
            }
        }

        [ClientName("allowEmpty")]
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }

            set
            {
                _allowEmpty = value;
                MarkDirty("AllowEmpty");
            }
        }

        [ClientName("isMaximized")]
        public bool IsMaximized
        {
            get
            {
                return _isMaximized;
            }

            set
            {
                _isMaximized = value;
                MarkDirty("IsMaximized");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "TabGroupPane";
    }

public class WebTabGroupPaneDescriptionMetadata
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
        WebContentPaneDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TabGroupPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
            metadata["Size"] = "Number:double";
            metadata["SelectedIndex"] = "Number:double";
            metadata["AllowEmpty"] = "Boolean";
            metadata["IsMaximized"] = "Boolean";
            RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WebTabGroupPane", () => new WebTabGroupPaneDescription());
        context.Register("WebTabGroupPane", _metadata);
    }
    }
}
