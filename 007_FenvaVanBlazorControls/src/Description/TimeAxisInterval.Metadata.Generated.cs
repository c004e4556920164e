namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// A standalone map with no base entries, holding range, interval count and interval unit.
	/// </summary>
	public class TimeAxisIntervalDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TimeAxisInterval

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
			metadata["Range"] = "TimeSpan";
			// Declared as a double, so fractional interval counts fit.
			metadata["Interval"] = "Number:double";
			metadata["IntervalType"] = "ExportedType:string:TimeAxisIntervalType";
			// The names run from the smallest unit, Ticks, up to the largest, Years.
			metadata["IntervalType@names"] = "Ticks;Milliseconds;Seconds;Minutes;Hours;Days;Weeks;Months;Years";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TimeAxisInterval", () => new TimeAxisIntervalDescription());
			context.Register("TimeAxisInterval", _metadata);
		}
	}
}
