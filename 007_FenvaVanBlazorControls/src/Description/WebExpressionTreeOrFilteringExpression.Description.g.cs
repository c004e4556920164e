namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebExpressionTreeOrFilteringExpressionDescription: Description
    {
        
        public virtual string Type { get { return "WebExpressionTreeOrFilteringExpression"; } }
        
        public WebExpressionTreeOrFilteringExpressionDescription() : base()
        {
            
        }
    }

    public class WebExpressionTreeOrFilteringExpressionDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = @"String:ExpressionTreeOrFilteringExpression";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebExpressionTreeOrFilteringExpression", () => { return new WebExpressionTreeOrFilteringExpressionDescription(); });
            context.Register("WebExpressionTreeOrFilteringExpression", _metadata);
        }
    }
}
