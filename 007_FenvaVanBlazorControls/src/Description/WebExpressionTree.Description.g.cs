namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebExpressionTreeDescription: WebFilteringExpressionsTreeOrFilteringExpressionDescription
    {
        private WebExpressionTreeOrFilteringExpressionDescription[] _filteringOperands;
        private string _operator;
        private string _fieldName;
        private string _entity;
        private string[] _returnFields;
        
        public override string Type { get { return "WebExpressionTree"; } }
        
        public WebExpressionTreeDescription() : base()
        {
            
        }
        
        [ClientName("filteringOperands")]
        public WebExpressionTreeOrFilteringExpressionDescription[] FilteringOperands
        {
            get
            {
                return _filteringOperands;
            }
            set
            {
                _filteringOperands = value;
                MarkDirty("FilteringOperands");
            }
        }
        
        [ClientName("operator")]
        public string Operator
        {
            get
            {
                return _operator;
            }
            set
            {
                _operator = value;
                MarkDirty("Operator");
            }
        }
        
        [ClientName("fieldName")]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
                MarkDirty("FieldName");
            }
        }
        
        [ClientName("entity")]
        public string Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                _entity = value;
                MarkDirty("Entity");
            }
        }
        
        [ClientName("returnFields")]
        public string[] ReturnFields
        {
            get
            {
                return _returnFields;
            }
            set
            {
                _returnFields = value;
                MarkDirty("ReturnFields");
            }
        }
        
        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "ExpressionTree";
    }

    public class WebExpressionTreeDescriptionMetadata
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
            WebExpressionTreeOrFilteringExpressionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = @"String:ExpressionTree";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = @"Boolean";
            metadata["__marshalByValue"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["FilteringOperands"] = @"Array:WebExpressionTreeOrFilteringExpressionDescription:ExpressionTreeOrFilteringExpression";
            metadata["Operator"] = @"ExportedType:string:FilteringLogic";
            metadata["Operator@names"] = @"And;Or";
            metadata["FieldName"] = @"String";
            metadata["Entity"] = @"String";
            metadata["ReturnFields"] = @"Array:string";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExpressionTree", () => { return new WebExpressionTreeDescription(); });
            context.Register("WebExpressionTree", _metadata);
        }
    }
}
