using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// Clearing is scoped by ConnectionId alone, unlike start and stop, which also take TargetId.
	/// </summary>
	public record ChartClearAction( string ConnectionId );
}
