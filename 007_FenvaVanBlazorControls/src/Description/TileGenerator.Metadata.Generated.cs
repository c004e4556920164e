namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	public class TileGeneratorDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TileGenerator

		private static Dictionary<string, string> _metadata;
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

		/// <summary>
		/// Intentionally empty, yet Register still records the empty map under "TileGenerator".
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		/// <summary>
		/// Registers no constructor, because TileGeneratorDescription is abstract and cannot be
		/// created by name.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("TileGenerator", _metadata);
		}
	}
}
