using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries the same properties as WebFilteringExpressionsTreeDescription. It derives from
    /// Description directly rather than from WebExpressionTreeDescription.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionsTreeDetailDescription : Description 
    
    
{
		/// <summary>
		/// Virtual here, because this class has no base Type to override. The string is the
		/// registration key.
		/// </summary>
		public virtual string Type {get {return "WebFilteringExpressionsTreeDetail";}}
		public WebFilteringExpressionsTreeDetailDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// Setting this replaces the whole array. Changing an element in place bypasses the setter,
		/// so MarkDirty is not called.
		/// </summary>
		private WebFilteringExpressionsTreeOrFilteringExpressionDescription[] _filteringOperands;
		[global::System.Runtime.CompilerServices.ClientName("filteringOperands")]
		public  WebFilteringExpressionsTreeOrFilteringExpressionDescription[] FilteringOperands { get {return _filteringOperands;} set{ _filteringOperands = value; MarkDirty("FilteringOperands"); } }

		/// <summary>
		/// The metadata names "Regular" and "Advanced" as values.
		/// </summary>
		private string _treeType;
		[global::System.Runtime.CompilerServices.ClientName("treeType")]
		public  string TreeType { get {return _treeType;} set{ _treeType = value; MarkDirty("TreeType"); } }

		private object _owner;
		[global::System.Runtime.CompilerServices.ClientName("owner")]
		public  object Owner { get {return _owner;} set{ _owner = value; MarkDirty("Owner"); } }

		/// <summary>
		/// The metadata names "And" and "Or" as values.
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
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "FilteringExpressionsTreeDetail";
}
}
