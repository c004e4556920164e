using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	// Infragistics.Controls.TextHeader
	[DontHide]
	[DontObfuscate]
	public class TextHeaderDescription : HeaderDescription {
		[DontObfuscate]
		private static bool __canMarshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "TextHeader";

		/// <summary>
		/// Must match the name used in TextHeaderDescriptionMetadata.Register.
		/// </summary>
		public override string Type { get { return "TextHeader"; } }
	}
}
