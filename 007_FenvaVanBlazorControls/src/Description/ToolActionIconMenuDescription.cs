using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Inherits every icon button property and its dirty marks, and adds the arrow settings.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionIconMenuDescription : ToolActionIconButtonDescription
	{
		public override string Type => "ToolActionIconMenu";

		public ToolActionIconMenuDescription() {}
		/// <summary>
		/// ArrowStroke and ActualArrowStroke are plain strings here, but the metadata describes
		/// them as Brush.
		/// </summary>
		private string _arrowStroke;
		[global::System.Runtime.CompilerServices.ClientName("arrowStroke")]
		public string ArrowStroke
		{
			get { return this._arrowStroke; }
			set { this._arrowStroke = value; MarkDirty("ArrowStroke"); }
		}

		private string _actualArrowStroke;
		[global::System.Runtime.CompilerServices.ClientName("actualArrowStroke")]
		public string ActualArrowStroke
		{
			get { return this._actualArrowStroke; }
			set { this._actualArrowStroke = value; MarkDirty("ActualArrowStroke"); }
		}

		private bool _showArrowIcon;
		[global::System.Runtime.CompilerServices.ClientName("showArrowIcon")]
		public bool ShowArrowIcon
		{
			get { return this._showArrowIcon; }
			set { this._showArrowIcon = value; MarkDirty("ShowArrowIcon"); }
		}
	}

	public class ToolActionIconMenuDescriptionMetadata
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
		/// Starts from the full icon button entry set, which is the ToolAction entries plus 11. It
		/// then adds 3, so keys repeated here win.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionIconButtonDescriptionMetadata.FillMetadata(metadata);

			metadata["ArrowStroke"] = "Brush";
			metadata["ActualArrowStroke"] = "Brush";
			metadata["ShowArrowIcon"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionIconMenu", () => new ToolActionIconMenuDescription());
			context.Register("ToolActionIconMenu", _metadata);
		}

	}

    [DontObfuscate]
	public class ToolActionIconMenuDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers the base icon button type as well. The menu's FillMetadata copies the icon
			// button entries but never registers that type with the context.
			ToolActionIconButtonDescriptionModule.Register(context);
			ToolActionIconMenuDescriptionMetadata.Register(context);
		}
	}
}
