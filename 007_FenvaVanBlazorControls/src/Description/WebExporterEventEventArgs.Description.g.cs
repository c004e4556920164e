namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebExporterEventEventArgsDescription: Description
    {
        private WebExporterEventDetailDescription _detail;
        
        public virtual string Type { get { return "WebExporterEventEventArgs"; } }
        
        public WebExporterEventEventArgsDescription() : base()
        {
            
        }
        
        [ClientName("detail")]
        public WebExporterEventDetailDescription Detail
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
        
        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "ExporterEventEventArgs";
    }

    public class WebExporterEventEventArgsDescriptionMetadata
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
            WebExporterEventDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:ExporterEventEventArgs";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = @"Boolean";
            metadata["Detail"] = @"ExportedType:WebExporterEventDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExporterEventEventArgs", () => { return new WebExporterEventEventArgsDescription(); });
            context.Register("WebExporterEventEventArgs", _metadata);
        }
    }
}
