using System;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One filtering condition, referenced by WebFilteringExpressionDescription.Condition and
    /// listed in WebFilteringOperandDescription.Operations.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]public class WebFilteringOperationDescription : Description 
    
    
{
		public virtual string Type {get {return "WebFilteringOperation";}}
		public WebFilteringOperationDescription(){
}
#pragma warning disable 67

		private string _name;
		[global::System.Runtime.CompilerServices.ClientName("name")]
		public  string Name { get {return _name;} set{ _name = value; MarkDirty("Name"); } }

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _isUnary;
		[global::System.Runtime.CompilerServices.ClientName("isUnary")]
		public  bool IsUnary { get {return _isUnary;} set{ _isUnary = value; MarkDirty("IsUnary"); } }

		private bool _isNestedQuery;
		[global::System.Runtime.CompilerServices.ClientName("isNestedQuery")]
		public  bool IsNestedQuery { get {return _isNestedQuery;} set{ _isNestedQuery = value; MarkDirty("IsNestedQuery"); } }

		private string _iconName;
		[global::System.Runtime.CompilerServices.ClientName("iconName")]
		public  string IconName { get {return _iconName;} set{ _iconName = value; MarkDirty("IconName"); } }

		private bool _hidden;
		[global::System.Runtime.CompilerServices.ClientName("hidden")]
		public  bool Hidden { get {return _hidden;} set{ _hidden = value; MarkDirty("Hidden"); } }

		/// <summary>
		/// Held as a string, but the metadata describes it as a method reference rather than plain
		/// data.
		/// </summary>
		private string _logicRef;
		[global::System.Runtime.CompilerServices.ClientName("logicRef")]
		public  string LogicRef { get {return _logicRef;} set{ _logicRef = value; MarkDirty("LogicRef"); } }


		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "FilteringOperation";
}
}
