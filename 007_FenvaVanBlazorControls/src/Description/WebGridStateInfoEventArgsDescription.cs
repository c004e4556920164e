using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Event payload that wraps one saved state snapshot in Detail.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridStateInfoEventArgsDescription : Description
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Must stay equal to "GridStateInfoEventArgs" in the metadata's __qualifiedNameTS entry.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridStateInfoEventArgs";
		private WebGridStateInfoDetailDescription _detail;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridStateInfoEventArgs";  }
		}
		[ClientName("detail")]public WebGridStateInfoDetailDescription Detail
		{
			get 
			{
				return this._detail;
			}
			set 
			{
				this._detail = value;

				MarkDirty("Detail");
			}
		}

	}
}
