using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class OperationFilterExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
    
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
    
            if(context.HasMetadata(_metadata))
            {
                return;
            }
    
            context.MarkSeen(_metadata);
            // Runs only on the first call for a context, after MarkSeen, because a context that
            // already has this metadata returns above. It makes the filter expression base type
            // known to the context as well.
            FilterExpressionDescriptionMetadata.Register(context);
        }
    
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base filter entries come first; the keys below then add to them or replace them.
            FilterExpressionDescriptionMetadata.FillMetadata(metadata);
            
            metadata["PropertyName"] = "String";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Left"] = "ExportedType:IFilterExpression";
            metadata["Right"] = "ExportedType:IFilterExpression";
            metadata["Operator"] = "ExportedType:string:FilterExpressionOperatorType";
            // Semicolon-separated list of the names an Operator string may take, from None to
            // Grouping.
            metadata["Operator@names"] = "None;Equal;NotEqual;GreaterThan;GreaterThanOrEqual;LessThan;LessThanOrEqual;And;Or;Not;Add;Subtract;Multiply;Divide;Modulo;Grouping";
        }
    
        /// <summary>
        /// Registers the type metadata.
        /// </summary>
        /// <param name="context">The context in which the metadata is to be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OperationFilterExpression", () => new global::FenvaVan.Blazor.Controls.Description.OperationFilterExpressionDescription());
            context.Register("OperationFilterExpression", _metadata);
        }
    }
}
