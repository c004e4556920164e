using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A filter expression that holds one constant value.
    /// </summary>
    [DontObfuscate][DontHide]
    public class LiteralFilterExpressionDescription : FilterExpressionDescription
    {

		/// <summary>
		/// Sets by-value marshalling under an alias. Keep the alias equal to Type.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "LiteralFilterExpression";
		// Used to support $type creation on JSON serialization
		public override string Type => "LiteralFilterExpression";

		object _literalValue;
					bool _leaveUnquoted;

		public  LiteralFilterExpressionDescription()
		{
		}

				/// <summary>
				/// The value is an object and its metadata type is "Unknown", so no value type is
				/// fixed. Null is stored like any other value.
				/// </summary>
				[ClientName("literalValue")]
		public  object LiteralValue
		{
			get
			{
				return _literalValue;
			}
			set
			{
				_literalValue = value;
				MarkDirty("LiteralValue");
			}
		}
		/// <summary>
		/// Defaults to false until it is set.
		/// </summary>
		[ClientName("leaveUnquoted")]
		public  bool LeaveUnquoted
		{
			get
			{
				return _leaveUnquoted;
			}
			set
			{
				_leaveUnquoted = value;
				MarkDirty("LeaveUnquoted");
			}
		}
    }

    public class LiteralFilterExpressionDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Stop early if the metadata is already in the context
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base keys are filled first. A key repeated below overwrites the inherited entry.
			FilterExpressionDescriptionMetadata.FillMetadata(metadata);
						metadata["LiteralValue"] = "Unknown";
						metadata["LeaveUnquoted"] = "Boolean";
				}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("LiteralFilterExpression",
				() =>  { return new LiteralFilterExpressionDescription(); }
			);

			context.Register("LiteralFilterExpression", _metadata);
		}
    }
}
