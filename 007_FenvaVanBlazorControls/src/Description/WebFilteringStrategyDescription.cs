using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Declares no properties. Only its registration key is carried.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringStrategyDescription : Description 
    
    
{
		public virtual string Type {get {return "WebFilteringStrategy";}}
		public WebFilteringStrategyDescription(){
}
#pragma warning disable 67

}
}
