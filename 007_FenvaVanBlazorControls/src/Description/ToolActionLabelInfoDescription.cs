using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Adds no properties to ToolActionInfoDescription. Only Type and the marshal alias differ.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionLabelInfoDescription : ToolActionInfoDescription
	{
		public override string Type => "ToolActionLabelInfo";

		public ToolActionLabelInfoDescription() {}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionLabelInfo";
	}

	public class ToolActionLabelInfoDescriptionMetadata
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
		/// Holds the same 34 entries as ToolActionInfo, in a separate dictionary registered under
		/// ToolActionLabelInfo.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionLabelInfo", () => new ToolActionLabelInfoDescription());
			context.Register("ToolActionLabelInfo", _metadata);
		}

	}
}
