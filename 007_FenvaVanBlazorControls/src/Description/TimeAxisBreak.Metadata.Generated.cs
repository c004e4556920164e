namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// A standalone map with no base entries copied in, so only Start, End and Interval are listed.
	/// </summary>
	public class TimeAxisBreakDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TimeAxisBreak

		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is built lazily and shared. A context that already has it returns before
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
			metadata["Start"] = "Date";
			metadata["End"] = "Date";
			metadata["Interval"] = "TimeSpan";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TimeAxisBreak", () => new TimeAxisBreakDescription());
			context.Register("TimeAxisBreak", _metadata);
		}
	}
}
