using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	// Infragistics.Controls.TextIconSetConditionalStyle
	[DontHide]
	[DontObfuscate]
	public class TextIconSetConditionalStyleDescription : GridCompoundConditionalStyleDescription {
		private string _iconType;

		public override string Type { get { return "TextIconSetConditionalStyle"; } }

		/// <summary>
		/// Holds one of the TextIconSetBuiltInTypes names listed in the metadata, for example
		/// ThreeArrows.
		/// </summary>
		[ClientName("iconType")]
		public string IconType {
			get {
				return this._iconType;
			}
			set {
				this._iconType = value;
				this.MarkDirty("IconType");
			}
		}
	}
}
