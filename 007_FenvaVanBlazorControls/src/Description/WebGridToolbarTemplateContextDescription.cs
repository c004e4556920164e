namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarTemplateContextDescription : Description
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "GridToolbarTemplateContext";
		public virtual string Type
		{
			get {
				return "WebGridToolbarTemplateContext";
			}
		}
		
		public WebGridToolbarTemplateContextDescription()
		{
		}
		
		/// <summary>
		/// Implicit is typed as a grid directive description, and the metadata registers
		/// WebGridBaseDirective for it.
		/// </summary>
		WebGridBaseDirectiveDescription _implicit;
		[ClientName("implicit")]
		public WebGridBaseDirectiveDescription Implicit
		{
			get { return this._implicit; }
			set {
				this._implicit = value;
				MarkDirty("Implicit");
			}
		}
	}
}
