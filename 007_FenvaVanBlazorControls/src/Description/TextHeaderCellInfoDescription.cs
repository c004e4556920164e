using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description 
{
	// Infragistics.Controls.TextHeaderCellInfo
	[DontHide]
	[DontObfuscate]
	public class TextHeaderCellInfoDescription : TextCellInfoDescription {
		/// <summary>
		/// Every setter stores the value and then marks the C# property name dirty. This happens
		/// even when the value is unchanged, so each assignment is queued for sync.
		/// </summary>
		private bool _isColumnOptionsEnabled;
		private string _sortIndicatorStyle;
		private string _columnOptionsIconAlignment;
		private string _columnOptionsIconColor;
		private string _columnOptionsIconBehavior;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The marshal alias TextHeaderCellModel differs from the Type name TextHeaderCellInfo
		/// below.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "TextHeaderCellModel";

		public override string Type { get { return "TextHeaderCellInfo"; } }

		/// <summary>
		/// ClientName supplies the camel-case client name. MarkDirty, by contrast, receives the C#
		/// property name.
		/// </summary>
		[ClientName("isColumnOptionsEnabled")]
		public bool IsColumnOptionsEnabled {
			get {
				return this._isColumnOptionsEnabled;
			}
			set {
				this._isColumnOptionsEnabled = value;
				this.MarkDirty("IsColumnOptionsEnabled");
			}
		}

		[ClientName("sortIndicatorStyle")]
		public string SortIndicatorStyle {
			get {
				return this._sortIndicatorStyle;
			}
			set {
				this._sortIndicatorStyle = value;
				this.MarkDirty("SortIndicatorStyle");
			}
		}

		/// <summary>
		/// Expected to be one of the ColumnOptionsIconAlignment names listed in the metadata, such
		/// as Opposite.
		/// </summary>
		[ClientName("columnOptionsIconAlignment")]
		public string ColumnOptionsIconAlignment {
			get {
				return this._columnOptionsIconAlignment;
			}
			set {
				this._columnOptionsIconAlignment = value;
				this.MarkDirty("ColumnOptionsIconAlignment");
			}
		}

		[ClientName("columnOptionsIconColor")]
		public string ColumnOptionsIconColor {
			get {
				return this._columnOptionsIconColor;
			}
			set {
				this._columnOptionsIconColor = value;
				this.MarkDirty("ColumnOptionsIconColor");
			}
		}

		[ClientName("columnOptionsIconBehavior")]
		public string ColumnOptionsIconBehavior {
			get {
				return this._columnOptionsIconBehavior;
			}
			set {
				this._columnOptionsIconBehavior = value;
				this.MarkDirty("ColumnOptionsIconBehavior");
			}
		}
	}
}
