namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Derives from the toolbar content description, and its metadata fill likewise starts from the
	/// content fill.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarTitleDescription : WebGridToolbarContentDescription
	{
		public override string Type
		{
			get {
				return "WebGridToolbarTitle";
			}
		}
		
		public WebGridToolbarTitleDescription()
		{
		}
		
		string _name;
		[ClientName("name")]
		public string Name
		{
			get { return this._name; }
			set {
				this._name = value;
				MarkDirty("Name");
			}
		}
	}
}
