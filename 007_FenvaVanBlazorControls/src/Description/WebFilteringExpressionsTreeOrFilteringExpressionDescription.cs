using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Common element type for FilteringOperands arrays. It adds no properties, only its own Type
    /// key.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionsTreeOrFilteringExpressionDescription : WebExpressionTreeOrFilteringExpressionDescription 
    
    
{
		public override string Type {get {return "WebFilteringExpressionsTreeOrFilteringExpression";}}
		public WebFilteringExpressionsTreeOrFilteringExpressionDescription(){
}
#pragma warning disable 67

}
}
