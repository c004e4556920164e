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
	public partial class WebColumnMovingEndEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		public override string Type => "WebColumnMovingEndEventArgsDetail";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnMovingEndEventArgsDetailDescription" /> class.
		/// </summary>
		public WebColumnMovingEndEventArgsDetailDescription() {

		}

		/// <summary>
		/// Source and Target both hold column descriptions, so the single
		/// WebColumnDescriptionMetadata registration in the metadata class serves both.
		/// </summary>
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
				this._source = value;

    			MarkDirty("Source");
			}
		}

		private  WebColumnDescription _target;
		[ClientName("target")]
		public WebColumnDescription Target
		{
			get
			{
				return _target;
			}
			set
			{
				this._target = value;

    			MarkDirty("Target");
			}
		}

		/// <summary>
		/// This class only stores Cancel and marks it dirty; nothing here acts on the value.
		/// </summary>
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
		private static string __marshalByValueAlias = "ColumnMovingEndEventArgsDetail";


	}
}
