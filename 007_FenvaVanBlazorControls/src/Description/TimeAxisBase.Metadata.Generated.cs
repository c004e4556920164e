namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Shared time axis entries added on top of the category axis entries. Register adds no
	/// constructor because the description is abstract.
	/// </summary>
	public class TimeAxisBaseDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TimeAxisBase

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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["DateTimeMemberPath"] = "String";
			metadata["IsDataPreSorted"] = "Boolean";
			// The Actual values are typed Date, the same as the settable MinimumValue and
			// MaximumValue.
			metadata["ActualMinimumValue"] = "Date";
			metadata["ActualMaximumValue"] = "Date";
			metadata["MinimumValue"] = "Date";
			metadata["MaximumValue"] = "Date";
			// The Ref entries name client events, not values. Each key ends in "Ref" and points at
			// the camel-case event name after "EventRef::".
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("TimeAxisBase", _metadata);
		}
	}
}
