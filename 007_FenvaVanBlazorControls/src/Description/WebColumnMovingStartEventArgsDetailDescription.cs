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
	public partial class WebColumnMovingStartEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		/// <summary>
		/// The start-of-move detail carries only Source. There is no Cancel or Target, unlike the
		/// other move details.
		/// </summary>
		public override string Type => "WebColumnMovingStartEventArgsDetail";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingStartEventArgsDetailDescription" /> class.
		/// </summary>
		public WebColumnMovingStartEventArgsDetailDescription() {

		}

		private  WebColumnDescription _source;
		[ClientName("source")]
		public WebColumnDescription Source
		{
			get
			{
				return _source;
			}
			set
			{
				// Only assigning a new column here marks Source dirty. Edits to the existing
				// column description do not.
				this._source = value;

    			MarkDirty("Source");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingStartEventArgsDetail";


	}
}
