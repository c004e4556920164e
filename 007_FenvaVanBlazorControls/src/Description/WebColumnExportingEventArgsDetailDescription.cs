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
	public partial class WebColumnExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription {
		/// <summary>
		/// Overrides the base Type. It must equal the name under which the metadata class registers
		/// this constructor.
		/// </summary>
		public override string Type => "WebColumnExportingEventArgsDetail";

		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnExportingEventArgsDetailDescription" /> class.
		/// </summary>
		public WebColumnExportingEventArgsDetailDescription() {

		}

		private  string _header;
		[ClientName("header")]
		public string Header
		{
			get
			{
				return _header;
			}
			set
			{
				this._header = value;

    			MarkDirty("Header");
			}
		}

		private  string _field;
		[ClientName("field")]
		public string Field
		{
			get
			{
				return _field;
			}
			set
			{
				this._field = value;

    			MarkDirty("Field");
			}
		}

		/// <summary>
		/// Held as a double to match the "Number:double" metadata entry, so an index of 3 is
		/// carried as 3.0.
		/// </summary>
		private  double _columnIndex;
		[ClientName("columnIndex")]
		public double ColumnIndex
		{
			get
			{
				return _columnIndex;
			}
			set
			{
				this._columnIndex = value;

    			MarkDirty("ColumnIndex");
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

		private  bool _skipFormatter;
		[ClientName("skipFormatter")]
		public bool SkipFormatter
		{
			get
			{
				return _skipFormatter;
			}
			set
			{
				this._skipFormatter = value;

    			MarkDirty("SkipFormatter");
			}
		}

		/// <summary>
		/// The metadata class registers the grid description's metadata for the same context, so
		/// this nested object can be mapped.
		/// </summary>
		private  WebGridBaseDirectiveDescription _grid;
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get
			{
				return _grid;
			}
			set
			{
				this._grid = value;

    			MarkDirty("Grid");
			}
		}

		

		/// <summary>
		/// Pairs with the "__marshalByValue" metadata flag. The alias equals this type's
		/// "__qualifiedNameTS" value.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnExportingEventArgsDetail";


	}
}
