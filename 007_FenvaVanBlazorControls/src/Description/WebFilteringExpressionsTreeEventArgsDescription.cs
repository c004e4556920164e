using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event payload whose data sits in Detail. It is flagged for marshalling by value under the
    /// alias below.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionsTreeEventArgsDescription : Description 
    
    
{
		public virtual string Type {get {return "WebFilteringExpressionsTreeEventArgs";}}
		public WebFilteringExpressionsTreeEventArgsDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// Null until assigned.
		/// </summary>
		private WebFilteringExpressionsTreeDetailDescription _detail;
		[global::System.Runtime.CompilerServices.ClientName("detail")]
		public  WebFilteringExpressionsTreeDetailDescription Detail { get {return _detail;} set{ _detail = value; MarkDirty("Detail"); } }


		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "FilteringExpressionsTreeEventArgs";
}
}
