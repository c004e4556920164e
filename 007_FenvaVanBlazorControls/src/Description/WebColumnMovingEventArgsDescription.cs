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
	public partial class WebColumnMovingEventArgsDescription : Description {
		/// <summary>
		/// Must equal the name the metadata class registers, or the constructor lookup and Type
		/// disagree.
		/// </summary>
		public virtual string Type => "WebColumnMovingEventArgs";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingEventArgsDescription" /> class.
		/// </summary>
		public WebColumnMovingEventArgsDescription() {

		}

		private  WebColumnMovingEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebColumnMovingEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				this._detail = value;

    			// Replacing Detail marks it dirty. Mutating the current Detail's own properties
    			// does not.
    			MarkDirty("Detail");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEventArgs";


	}
}
