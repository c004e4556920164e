using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Template context whose Implicit member carries a grid directive description.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridTemplateContextDescription : Description
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Must stay equal to "GridTemplateContext" in the metadata's __qualifiedNameTS entry.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridTemplateContext";
		private WebGridBaseDirectiveDescription _implicit;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridTemplateContext";  }
		}
		[ClientName("implicit")]public WebGridBaseDirectiveDescription Implicit
		{
			get 
			{
				return this._implicit;
			}
			set 
			{
				this._implicit = value;

				MarkDirty("Implicit");
			}
		}

	}
}
