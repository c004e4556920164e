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
	public partial class WebColumnExportingEventArgsDescription : Description {
		/// <summary>
		/// Must equal the name that the metadata class registers the constructor under.
		/// </summary>
		public virtual string Type => "WebColumnExportingEventArgs";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnExportingEventArgsDescription" /> class.
		/// </summary>
		public WebColumnExportingEventArgsDescription() {

		}

		private  WebColumnExportingEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnExportingEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				this._detail = value;

    			// Only assigning a new Detail marks it dirty. Changes made inside the current
    			// Detail instance never pass through this setter.
    			MarkDirty("Detail");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnExportingEventArgs";


	}
}
