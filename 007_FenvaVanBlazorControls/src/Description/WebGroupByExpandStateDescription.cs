namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGroupByExpandStateDescription : Description
	{
		public virtual string Type
		{
			get {
				return "WebGroupByExpandState";
			}
		}
		
		public WebGroupByExpandStateDescription()
		{
		}
		
		bool _expanded;
		[ClientName("expanded")]
		public bool Expanded
		{
			get { return this._expanded; }
			set {
				this._expanded = value;
				MarkDirty("Expanded");
			}
		}
		
		/// <summary>
		/// The setter stores the array reference. Changing elements in place does not call
		/// MarkDirty; only assigning an array does, and null is accepted.
		/// </summary>
		WebGroupByKeyDescription[] _hierarchy;
		[ClientName("hierarchy")]
		public WebGroupByKeyDescription[] Hierarchy
		{
			get { return this._hierarchy; }
			set {
				this._hierarchy = value;
				MarkDirty("Hierarchy");
			}
		}
	}
}
