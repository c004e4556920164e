using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// A number input action. Value is a double with no range check here, so NaN and the infinities
	/// can be assigned.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionNumberInputDescription : ToolActionDescription
	{
		public override string Type => "ToolActionNumberInput";

		public ToolActionNumberInputDescription() {}
		private double _value;
		[global::System.Runtime.CompilerServices.ClientName("value")]
		public double Value
		{
			get { return this._value; }
			set { this._value = value; MarkDirty("Value"); }
		}
	}

	public class ToolActionNumberInputDescriptionMetadata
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
		/// Holds the ToolAction entries plus Value as Number:double. A change to Value's type must
		/// also be made in this entry.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			ToolActionDescriptionMetadata.FillMetadata(metadata);

			metadata["Value"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionNumberInput", () => new ToolActionNumberInputDescription());
			context.Register("ToolActionNumberInput", _metadata);
		}

	}

    [DontObfuscate]
	public class ToolActionNumberInputDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionNumberInputDescriptionMetadata.Register(context);
		}
	}
}
