using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// TargetId and ConnectionId together select which device capture stops on.
	/// </summary>
	public record StopBufferingAction( ushort TargetId, string ConnectionId );
}
