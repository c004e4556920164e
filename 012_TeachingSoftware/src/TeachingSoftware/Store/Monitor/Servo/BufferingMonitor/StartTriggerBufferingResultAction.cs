using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// Exception is null when starting the trigger capture raised no failure.
	/// </summary>
	public record StartTriggerBufferingResultAction( Exception? Exception );
}
