namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebExporterEventDetailDescription: Description
    {
        private WebBaseExporterDescription _exporter;
        private WebExporterOptionsBaseDescription _options;
        private WebGridBaseDirectiveDescription _grid;
        private bool _cancel;
        
        public virtual string Type { get { return "WebExporterEventDetail"; } }
        
        public WebExporterEventDetailDescription() : base()
        {
            
        }
        
        [ClientName("exporter")]
        public WebBaseExporterDescription Exporter
        {
            get
            {
                return _exporter;
            }
            set
            {
                _exporter = value;
                MarkDirty("Exporter");
            }
        }
        
        [ClientName("options")]
        public WebExporterOptionsBaseDescription Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
                MarkDirty("Options");
            }
        }
        
        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }
        
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
        
        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "ExporterEventDetail";
    }

    public class WebExporterEventDetailDescriptionMetadata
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
            WebBaseExporterDescriptionMetadata.Register(context);
            WebExporterOptionsBaseDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:ExporterEventDetail";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["Exporter"] = @"ExportedType:WebBaseExporter";
            metadata["Options"] = @"ExportedType:WebExporterOptionsBase";
            metadata["Grid"] = @"ExportedType:WebGridBaseDirective";
            metadata["Cancel"] = @"Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExporterEventDetail", () => { return new WebExporterEventDetailDescription(); });
            context.Register("WebExporterEventDetail", _metadata);
        }
    }
}
