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
	public partial class WebColumnMovingStartEventArgsDescription : Description {
		/// <summary>
		/// Must equal the name the metadata class registers the constructor under.
		/// </summary>
		public virtual string Type => "WebColumnMovingStartEventArgs";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingStartEventArgsDescription" /> class.
		/// </summary>
		public WebColumnMovingStartEventArgsDescription() {

		}

		private  WebColumnMovingStartEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnMovingStartEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				this._detail = value;

    			// Only assigning a new Detail marks it dirty. Changes inside the current Detail
    			// are not seen here.
    			MarkDirty("Detail");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingStartEventArgs";


	}
}
