namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Type returns the same name the metadata class uses for both the constructor and the
	/// metadata.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarExporterDescription : WebBaseToolbarDirectiveDescription
	{
		public override string Type
		{
			get {
				return "WebGridToolbarExporter";
			}
		}
		
		public WebGridToolbarExporterDescription()
		{
		}
		
		bool _exportCSV;
		[ClientName("exportCSV")]
		public bool ExportCSV
		{
			get { return this._exportCSV; }
			set {
				this._exportCSV = value;
				// Each MarkDirty name matches its metadata key exactly. Renaming a property means
				// changing both strings.
				MarkDirty("ExportCSV");
			}
		}
		
		bool _exportExcel;
		[ClientName("exportExcel")]
		public bool ExportExcel
		{
			get { return this._exportExcel; }
			set {
				this._exportExcel = value;
				MarkDirty("ExportExcel");
			}
		}
		
		string _filename;
		[ClientName("filename")]
		public string Filename
		{
			get { return this._filename; }
			set {
				this._filename = value;
				MarkDirty("Filename");
			}
		}
		
		/// <summary>
		/// Holds an event reference string, which the metadata types as an EventRef for
		/// exportStarted.
		/// </summary>
		string _exportStarted;
		[NativeProperty]
		[ClientName("exportStartedRef")]
		public string ExportStartedRef
		{
			get { return this._exportStarted; }
			set {
				this._exportStarted = value;
				MarkDirty("ExportStartedRef");
			}
		}
		
		string _exportEnded;
		[NativeProperty]
		[ClientName("exportEndedRef")]
		public string ExportEndedRef
		{
			get { return this._exportEnded; }
			set {
				this._exportEnded = value;
				MarkDirty("ExportEndedRef");
			}
		}
	}
}
