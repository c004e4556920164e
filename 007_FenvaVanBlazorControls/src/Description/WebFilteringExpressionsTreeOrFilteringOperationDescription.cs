using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Declares no properties and no marshal-by-value fields. Only its Type key identifies it.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionsTreeOrFilteringOperationDescription : Description 
    
    
{
		public virtual string Type {get {return "WebFilteringExpressionsTreeOrFilteringOperation";}}
		public WebFilteringExpressionsTreeOrFilteringOperationDescription(){
}
#pragma warning disable 67

}
}
