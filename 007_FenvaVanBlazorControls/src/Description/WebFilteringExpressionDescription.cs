using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A single condition on one field. It derives from the operand element type, so it can sit in
    /// a tree's FilteringOperands array.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringExpressionDescription : WebFilteringExpressionsTreeOrFilteringExpressionDescription 
    
    
{
		/// <summary>
		/// This key must match the one in WebFilteringExpressionDescriptionMetadata.Register.
		/// </summary>
		public override string Type {get {return "WebFilteringExpression";}}
		public WebFilteringExpressionDescription(){
}
#pragma warning disable 67

		/// <summary>
		/// Each setter reports its own property name to MarkDirty. That name is also the metadata
		/// key, so keep them identical when renaming.
		/// </summary>
		private string _fieldName;
		[global::System.Runtime.CompilerServices.ClientName("fieldName")]
		public  string FieldName { get {return _fieldName;} set{ _fieldName = value; MarkDirty("FieldName"); } }

		private WebFilteringOperationDescription _condition;
		[global::System.Runtime.CompilerServices.ClientName("condition")]
		public  WebFilteringOperationDescription Condition { get {return _condition;} set{ _condition = value; MarkDirty("Condition"); } }

		private string _conditionName;
		[global::System.Runtime.CompilerServices.ClientName("conditionName")]
		public  string ConditionName { get {return _conditionName;} set{ _conditionName = value; MarkDirty("ConditionName"); } }

		/// <summary>
		/// Declared as object and described as "Unknown" in the metadata, so a value of any type is
		/// accepted.
		/// </summary>
		private object _searchVal;
		[global::System.Runtime.CompilerServices.ClientName("searchVal")]
		public  object SearchVal { get {return _searchVal;} set{ _searchVal = value; MarkDirty("SearchVal"); } }

		private WebExpressionTreeDescription _searchTree;
		[global::System.Runtime.CompilerServices.ClientName("searchTree")]
		public  WebExpressionTreeDescription SearchTree { get {return _searchTree;} set{ _searchTree = value; MarkDirty("SearchTree"); } }

		private bool _ignoreCase;
		[global::System.Runtime.CompilerServices.ClientName("ignoreCase")]
		public  bool IgnoreCase { get {return _ignoreCase;} set{ _ignoreCase = value; MarkDirty("IgnoreCase"); } }


		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Matches the __qualifiedNameTS value, "FilteringExpression".
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "FilteringExpression";
}
}
