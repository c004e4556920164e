using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// Record equality compares the array reference, not the peak values themselves.
	/// </summary>
	public record SetPeakValuesAction( ImmutableArray<PeakValue> PeakValues );
}
