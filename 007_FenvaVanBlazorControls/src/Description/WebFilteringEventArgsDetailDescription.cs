using System;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public partial class WebFilteringEventArgsDetailDescription : Description, ICloneable 
    
    
{
		/// <summary>
		/// Excluded from data-contract serialization. The string must equal the key that the
		/// metadata class passes to RegisterDescriptionConstructor and Register.
		/// </summary>
		[IgnoreDataMemberAttribute]
		public virtual string Type {get {return "WebFilteringEventArgsDetail";}}
		public WebFilteringEventArgsDetailDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// Each setter passes MarkDirty the same name the metadata uses as its key, such as
		/// "Owner". Rename both together.
		/// </summary>
		private WebFilteringExpressionsTreeDescription _owner;
		[global::System.Runtime.CompilerServices.ClientName("owner")]
		public  WebFilteringExpressionsTreeDescription Owner { get {return _owner;} set{ _owner = value; MarkDirty("Owner"); } }

		private bool _cancel;
		[global::System.Runtime.CompilerServices.ClientName("cancel")]
		public  bool Cancel { get {return _cancel;} set{ _cancel = value; MarkDirty("Cancel"); } }


		[System.Runtime.CompilerServices.DontObfuscate]
		public bool MarshalByValue { get { return true; } }
		/// <summary>
		/// Matches the __qualifiedNameTS value in the metadata without its "String:" prefix.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		public string MarshalByValueAlias { get { return "FilteringEventArgsDetail"; } }
}
}
