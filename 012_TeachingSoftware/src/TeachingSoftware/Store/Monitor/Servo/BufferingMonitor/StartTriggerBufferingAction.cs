using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor {
	/// <summary>
	/// All capture settings travel together; a default Channels array throws when enumerated.
	/// </summary>
	public record StartTriggerBufferingAction( ushort TargetId, string ConnectionId, ImmutableArray<TypeMonitoringData> Channels, uint SamplingPeriod, TriggerSetting TriggerSetting );
}
