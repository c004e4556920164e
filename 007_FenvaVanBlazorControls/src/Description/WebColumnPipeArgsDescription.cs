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
	public partial class WebColumnPipeArgsDescription : WebFieldPipeArgsDescription {
		/// <summary>
		/// Adds no properties to WebFieldPipeArgsDescription; only the Type name differs.
		/// </summary>
		public override string Type => "WebColumnPipeArgs";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnPipeArgsDescription" /> class.
		/// </summary>
		public WebColumnPipeArgsDescription() {

		}

		

	}
}
