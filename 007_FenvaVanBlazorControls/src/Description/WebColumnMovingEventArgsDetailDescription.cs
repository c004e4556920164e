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
	public partial class WebColumnMovingEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		/// <summary>
		/// Unlike the end-of-move detail, this type has no Target, only Source and Cancel.
		/// </summary>
		public override string Type => "WebColumnMovingEventArgsDetail";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingEventArgsDetailDescription" /> class.
		/// </summary>
		public WebColumnMovingEventArgsDetailDescription() {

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
				// Stores a column description. Its metadata comes from the
				// WebColumnDescriptionMetadata registration in the metadata class.
				this._source = value;

    			MarkDirty("Source");
			}
		}

		private  bool _cancel;
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				this._cancel = value;

    			MarkDirty("Cancel");
			}
		}

		

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEventArgsDetail";


	}
}
