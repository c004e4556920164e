using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// The period is unsigned, so a negative value cannot be expressed here.
	/// </summary>
	public record SetSamplingPeriodAction( uint SamplingPeriod );
}
