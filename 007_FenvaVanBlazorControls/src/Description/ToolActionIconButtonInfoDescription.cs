using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Info counterpart of the icon button. It adds only TooltipDelay and IsMenuOpenOnStart to
	/// ToolActionInfo, with none of the padding or popup properties. Type, the marshal alias and
	/// the registered name are the same string.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionIconButtonInfoDescription : ToolActionInfoDescription
	{
		public override string Type => "ToolActionIconButtonInfo";

		public ToolActionIconButtonInfoDescription() {}

		/// <summary>
		/// These fields hide the base class's static fields of the same name, carrying this type's
		/// alias.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionIconButtonInfo";
		private int _tooltipDelay;
		[global::System.Runtime.CompilerServices.ClientName("tooltipDelay")]
		public int TooltipDelay
		{
			get { return this._tooltipDelay; }
			set { this._tooltipDelay = value; MarkDirty("TooltipDelay"); }
		}

		private bool _isMenuOpenOnStart;
		[global::System.Runtime.CompilerServices.ClientName("isMenuOpenOnStart")]
		public bool IsMenuOpenOnStart
		{
			get { return this._isMenuOpenOnStart; }
			set { this._isMenuOpenOnStart = value; MarkDirty("IsMenuOpenOnStart"); }
		}
	}

	public class ToolActionIconButtonInfoDescriptionMetadata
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
		/// The base ToolActionInfo entries are copied, not registered with the context. That gives
		/// 34 entries, plus 2 here for 36.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["TooltipDelay"] = "Number:int";
			metadata["IsMenuOpenOnStart"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconButtonInfo", () => new ToolActionIconButtonInfoDescription());
			context.Register("ToolActionIconButtonInfo", _metadata);
		}

	}

}
