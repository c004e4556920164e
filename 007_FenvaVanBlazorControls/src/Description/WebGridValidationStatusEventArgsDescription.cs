namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStatusEventArgsDescription : Description
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "GridValidationStatusEventArgs";
		public virtual string Type
		{
			get {
				return "WebGridValidationStatusEventArgs";
			}
		}
		
		public WebGridValidationStatusEventArgsDescription()
		{
		}
		
		/// <summary>
		/// Detail holds the status detail description. Its metadata is registered when a context
		/// first sees this type.
		/// </summary>
		WebGridValidationStatusEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebGridValidationStatusEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set {
				this._detail = value;
				MarkDirty("Detail");
			}
		}
	}
}
