namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebFieldPipeArgsDescription: Description
    {
        private string _format;
        private string _timezone;
        private string _digitsInfo;
        private string _currencyCode;
        private string _display;
        private double _weekStart;
        
        public virtual string Type { get { return "WebFieldPipeArgs"; } }
        
        public WebFieldPipeArgsDescription() : base()
        {
            
        }
        
        [ClientName("format")]
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
                MarkDirty("Format");
            }
        }
        
        [ClientName("timezone")]
        public string Timezone
        {
            get
            {
                return _timezone;
            }
            set
            {
                _timezone = value;
                MarkDirty("Timezone");
            }
        }
        
        [ClientName("digitsInfo")]
        public string DigitsInfo
        {
            get
            {
                return _digitsInfo;
            }
            set
            {
                _digitsInfo = value;
                MarkDirty("DigitsInfo");
            }
        }
        
        [ClientName("currencyCode")]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                _currencyCode = value;
                MarkDirty("CurrencyCode");
            }
        }
        
        [ClientName("display")]
        public string Display
        {
            get
            {
                return _display;
            }
            set
            {
                _display = value;
                MarkDirty("Display");
            }
        }
        
        [ClientName("weekStart")]
        public double WeekStart
        {
            get
            {
                return _weekStart;
            }
            set
            {
                _weekStart = value;
                MarkDirty("WeekStart");
            }
        }
    }

    public class WebFieldPipeArgsDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = @"String:FieldPipeArgs";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["Format"] = @"String";
            metadata["Timezone"] = @"String";
            metadata["DigitsInfo"] = @"String";
            metadata["CurrencyCode"] = @"String";
            metadata["Display"] = @"String";
            metadata["WeekStart"] = @"Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFieldPipeArgs", () => { return new WebFieldPipeArgsDescription(); });
            context.Register("WebFieldPipeArgs", _metadata);
        }
    }
}
