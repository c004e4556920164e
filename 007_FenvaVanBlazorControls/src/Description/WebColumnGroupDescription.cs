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
	public partial class WebColumnGroupDescription : WebColumnDescription {
		/// <summary>
		/// Overrides the column's Type, so a group is built by the WebColumnGroup constructor
		/// rather than the column one.
		/// </summary>
		public override string Type => "WebColumnGroup";

	/// <summary>
	/// The alias ColumnGroup equals the "__qualifiedNameTS" value in this type's metadata.
	/// </summary>
	[DontObfuscate]
	private static bool __canMarshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnGroup";


		/// <summary>
		/// Initializes a new instance of the <see cref="WebColumnGroupDescription" /> class.
		/// </summary>
		public WebColumnGroupDescription() {

		}

		/// <summary>
		/// Null until assigned. Only replacing the whole array marks Children dirty; writing into
		/// an element of the current array bypasses the setter.
		/// </summary>
		private  WebColumnDescription[] _children;
		[ClientName("children")]
		public WebColumnDescription[] Children
		{
			get
			{
				return _children;
			}
			set
			{
				this._children = value;

    			MarkDirty("Children");
			}
		}

		private  bool _collapsible;
		[ClientName("collapsible")]
		public bool Collapsible
		{
			get
			{
				return _collapsible;
			}
			set
			{
				this._collapsible = value;

    			MarkDirty("Collapsible");
			}
		}

		private  bool _expanded;
		[ClientName("expanded")]
		public bool Expanded
		{
			get
			{
				return _expanded;
			}
			set
			{
				this._expanded = value;

    			MarkDirty("Expanded");
			}
		}

		private  string _collapsibleIndicatorTemplateRef;
		[ClientName("collapsibleIndicatorTemplateRef")]
		public string CollapsibleIndicatorTemplateRef
		{
			get
			{
				return _collapsibleIndicatorTemplateRef;
			}
			set
			{
				this._collapsibleIndicatorTemplateRef = value;

    			MarkDirty("CollapsibleIndicatorTemplateRef");
			}
		}

		

	}
}
