namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Starts from the offsettable week expression map rather than the wrapper map used by month,
	/// quarter and year.
	/// </summary>
	public class ThisWeekExpressionDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.ThisWeekExpression

		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is built lazily and shared. A context that has already seen it skips MarkSeen.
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
			OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ThisWeekExpression", () => new ThisWeekExpressionDescription());
			context.Register("ThisWeekExpression", _metadata);
		}
	}
}
