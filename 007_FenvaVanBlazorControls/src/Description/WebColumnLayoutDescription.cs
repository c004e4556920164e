using System;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public partial class WebColumnLayoutDescription : WebColumnGroupDescription {
		/// <summary>
		/// Adds no properties. Children, Collapsible, Expanded and the template reference all come
		/// from WebColumnGroupDescription.
		/// </summary>
		public override string Type => "WebColumnLayout";

	[DontObfuscate]
	private static bool __canMarshalByValue = true;

		/// <summary>
		/// The alias equals this type's "__qualifiedNameTS" value, ColumnLayout.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnLayout";


		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnLayoutDescription" /> class.
		/// </summary>
		public WebColumnLayoutDescription() {

		}

		

	}
}
