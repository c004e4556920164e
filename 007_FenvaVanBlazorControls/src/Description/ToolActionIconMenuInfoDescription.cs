using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Info counterpart of the icon menu. It adds only ShowArrowIcon to the icon button info.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionIconMenuInfoDescription : ToolActionIconButtonInfoDescription
	{
		public override string Type => "ToolActionIconMenuInfo";

		public ToolActionIconMenuInfoDescription() {}

		/// <summary>
		/// Hides the base static fields so this type marshals under its own alias.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionIconMenuInfo";
		private bool _showArrowIcon;
		[global::System.Runtime.CompilerServices.ClientName("showArrowIcon")]
		public bool ShowArrowIcon
		{
			get { return this._showArrowIcon; }
			set { this._showArrowIcon = value; MarkDirty("ShowArrowIcon"); }
		}
	}

	public class ToolActionIconMenuInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

		}
		/// <summary>
		/// The 34 ToolActionInfo entries, the icon button info's 2 and ShowArrowIcon give 37. No
		/// other type is registered with the context here.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionIconButtonInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["ShowArrowIcon"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconMenuInfo", () => new ToolActionIconMenuInfoDescription());
			context.Register("ToolActionIconMenuInfo", _metadata);
		}

	}

}
