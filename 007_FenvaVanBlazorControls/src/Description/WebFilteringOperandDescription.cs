using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Groups the operations available to one operand.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringOperandDescription : Description 
    
    
{
		public virtual string Type {get {return "WebFilteringOperand";}}
		public WebFilteringOperandDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// May be null. The metadata gives the client element name as FilteringOperation.
		/// </summary>
		private WebFilteringOperationDescription[] _operations;
		[global::System.Runtime.CompilerServices.ClientName("operations")]
		public  WebFilteringOperationDescription[] Operations { get {return _operations;} set{ _operations = value; MarkDirty("Operations"); } }

}
}
