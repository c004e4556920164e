using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// A label action adds no properties. It differs from ToolActionDescription only in its Type
	/// and registered name.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionLabelDescription : ToolActionDescription
	{
		public override string Type => "ToolActionLabel";

		public ToolActionLabelDescription() {}
	}

	public class ToolActionLabelDescriptionMetadata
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
		/// The entries are exactly the ToolAction entries, but in a separate dictionary.
		/// HasMetadata and MarkSeen therefore track this type apart from its base.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionLabel", () => new ToolActionLabelDescription());
			context.Register("ToolActionLabel", _metadata);
		}

	}

    [DontObfuscate]
	public class ToolActionLabelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionLabelDescriptionMetadata.Register(context);
		}
	}
}
