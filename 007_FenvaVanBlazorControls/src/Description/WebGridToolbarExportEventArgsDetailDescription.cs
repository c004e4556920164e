namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Grid, Exporter and Options hold description objects. Their metadata is registered by this
	/// type's metadata class when a context first sees it.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarExportEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "GridToolbarExportEventArgsDetail";
		public override string Type
		{
			get {
				return "WebGridToolbarExportEventArgsDetail";
			}
		}
		
		public WebGridToolbarExportEventArgsDetailDescription()
		{
		}
		
		WebGridBaseDirectiveDescription _grid;
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get { return this._grid; }
			set {
				this._grid = value;
				MarkDirty("Grid");
			}
		}
		
		WebBaseExporterDescription _exporter;
		[ClientName("exporter")]
		public WebBaseExporterDescription Exporter
		{
			get { return this._exporter; }
			set {
				this._exporter = value;
				MarkDirty("Exporter");
			}
		}
		
		WebExporterOptionsBaseDescription _options;
		[ClientName("options")]
		public WebExporterOptionsBaseDescription Options
		{
			get { return this._options; }
			set {
				this._options = value;
				MarkDirty("Options");
			}
		}
		
		/// <summary>
		/// Cancel defaults to false. Like the other setters, it marks dirty even when the value is
		/// unchanged.
		/// </summary>
		bool _cancel;
		[ClientName("cancel")]
		public bool Cancel
		{
			get { return this._cancel; }
			set {
				this._cancel = value;
				MarkDirty("Cancel");
			}
		}
	}
}
