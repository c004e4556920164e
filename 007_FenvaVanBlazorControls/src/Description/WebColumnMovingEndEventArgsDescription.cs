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
	public partial class WebColumnMovingEndEventArgsDescription : Description {
		/// <summary>
		/// Virtual here because this class derives from Description directly. It must equal the
		/// name used in the metadata class's Register call.
		/// </summary>
		public virtual string Type => "WebColumnMovingEndEventArgs";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingEndEventArgsDescription" /> class.
		/// </summary>
		public WebColumnMovingEndEventArgsDescription() {

		}

		private  WebColumnMovingEndEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnMovingEndEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				this._detail = value;

    			// Only assigning a new Detail marks it dirty. Edits inside the current Detail do
    			// not come through here.
    			MarkDirty("Detail");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEndEventArgs";


	}
}
