using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Root of a filtering tree. WebFilteringExpressionsTreeDetailDescription declares the same
    /// properties under the same client names, so keep the two in step.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionsTreeDescription : WebExpressionTreeDescription 
    
    
{
		public override string Type {get {return "WebFilteringExpressionsTree";}}
		public WebFilteringExpressionsTreeDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// May be null, because nothing assigns a default. Replacing the array goes through
		/// MarkDirty, but changing an element in place does not.
		/// </summary>
		private WebFilteringExpressionsTreeOrFilteringExpressionDescription[] _filteringOperands;
		[global::System.Runtime.CompilerServices.ClientName("filteringOperands")]
		public  WebFilteringExpressionsTreeOrFilteringExpressionDescription[] FilteringOperands { get {return _filteringOperands;} set{ _filteringOperands = value; MarkDirty("FilteringOperands"); } }

		/// <summary>
		/// A plain string. The metadata lists "Regular" and "Advanced" as its named values.
		/// </summary>
		private string _treeType;
		[global::System.Runtime.CompilerServices.ClientName("treeType")]
		public  string TreeType { get {return _treeType;} set{ _treeType = value; MarkDirty("TreeType"); } }

		private object _owner;
		[global::System.Runtime.CompilerServices.ClientName("owner")]
		public  object Owner { get {return _owner;} set{ _owner = value; MarkDirty("Owner"); } }

		/// <summary>
		/// A plain string. The metadata lists "And" and "Or" as its named values.
		/// </summary>
		private string _operator;
		[global::System.Runtime.CompilerServices.ClientName("operator")]
		public  string Operator { get {return _operator;} set{ _operator = value; MarkDirty("Operator"); } }

		private string _fieldName;
		[global::System.Runtime.CompilerServices.ClientName("fieldName")]
		public  string FieldName { get {return _fieldName;} set{ _fieldName = value; MarkDirty("FieldName"); } }

		private string _entity;
		[global::System.Runtime.CompilerServices.ClientName("entity")]
		public  string Entity { get {return _entity;} set{ _entity = value; MarkDirty("Entity"); } }

		private string[] _returnFields;
		[global::System.Runtime.CompilerServices.ClientName("returnFields")]
		public  string[] ReturnFields { get {return _returnFields;} set{ _returnFields = value; MarkDirty("ReturnFields"); } }


		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Matches the __qualifiedNameTS value, "FilteringExpressionsTree".
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "FilteringExpressionsTree";
}
}
