using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// StartDate is nullable, so consumers must handle a missing start time.
	/// </summary>
	public record BufferingStartDataAction( DateTime? StartDate, uint PreTriggerRetentionCount );
}
