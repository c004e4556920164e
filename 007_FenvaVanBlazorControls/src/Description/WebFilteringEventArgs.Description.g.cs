namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebFilteringEventArgsDescription: Description
    {
        private WebFilteringEventArgsDetailDescription _detail;
        
        public virtual string Type { get { return "WebFilteringEventArgs"; } }
        
        public WebFilteringEventArgsDescription() : base()
        {
            
        }
        
        [ClientName("detail")]
        public WebFilteringEventArgsDetailDescription Detail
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
        static string __marshalByValueAlias = "FilteringEventArgs";
    }

    public class WebFilteringEventArgsDescriptionMetadata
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
            WebFilteringEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:FilteringEventArgs";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["Detail"] = @"ExportedType:WebFilteringEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringEventArgs", () => { return new WebFilteringEventArgsDescription(); });
            context.Register("WebFilteringEventArgs", _metadata);
        }
    }
}
