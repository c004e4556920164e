namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// Record equality matches items with the same Name and TargetId.
/// </summary>
public record TargetItem(string Name, ushort TargetId);
