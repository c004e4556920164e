namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarExportEventArgsDescription : Description
	{
		/// <summary>
		/// Both statics mirror the metadata: the __marshalByValue flag, and an alias equal to the
		/// __qualifiedNameTS name.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "GridToolbarExportEventArgs";
		public virtual string Type
		{
			get {
				return "WebGridToolbarExportEventArgs";
			}
		}
		
		public WebGridToolbarExportEventArgsDescription()
		{
		}
		
		WebGridToolbarExportEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebGridToolbarExportEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set {
				this._detail = value;
				MarkDirty("Detail");
			}
		}
	}
}
