namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebFieldEditorOptionsDescription: Description
    {
        private string _dateTimeFormat;
        
        public virtual string Type { get { return "WebFieldEditorOptions"; } }
        
        public WebFieldEditorOptionsDescription() : base()
        {
            
        }
        
        [ClientName("dateTimeFormat")]
        public string DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }
            set
            {
                _dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }
    }

    public class WebFieldEditorOptionsDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = @"String:FieldEditorOptions";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["DateTimeFormat"] = @"String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFieldEditorOptions", () => { return new WebFieldEditorOptionsDescription(); });
            context.Register("WebFieldEditorOptions", _metadata);
        }
    }
}
