namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Declares no entries of its own. Every entry comes from the wrapper expression map, as for
	/// month and year.
	/// </summary>
	public class ThisQuarterExpressionDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.ThisQuarterExpression

		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is built lazily and shared. A context that has already seen it returns before
		/// MarkSeen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ThisQuarterExpression", () => new ThisQuarterExpressionDescription());
			context.Register("ThisQuarterExpression", _metadata);
		}
	}
}
