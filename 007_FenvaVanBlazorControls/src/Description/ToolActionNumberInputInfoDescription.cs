using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Info counterpart carrying the same Value property. The two types keep separate metadata, so
	/// a change to Value's type has to be made in both.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionNumberInputInfoDescription : ToolActionInfoDescription
	{
		public override string Type => "ToolActionNumberInputInfo";

		public ToolActionNumberInputInfoDescription() {}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionNumberInputInfo";
		private double _value;
		[global::System.Runtime.CompilerServices.ClientName("value")]
		public double Value
		{
			get { return this._value; }
			set { this._value = value; MarkDirty("Value"); }
		}
	}

	public class ToolActionNumberInputInfoDescriptionMetadata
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
		/// The 34 ToolActionInfo entries plus Value give 35.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["Value"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionNumberInputInfo", () => new ToolActionNumberInputInfoDescription());
			context.Register("ToolActionNumberInputInfo", _metadata);
		}

	}
}
