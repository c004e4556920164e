namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Text headers add no entries of their own, so the map holds only the inherited header
	/// entries.
	/// </summary>
	public class TextHeaderDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TextHeader

		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is built on first use and reused. A context that already has it skips MarkSeen.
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
			HeaderDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TextHeader", () => new TextHeaderDescription());
			context.Register("TextHeader", _metadata);
		}
	}
}
