namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// モニター定義(モニターIDと種別)
/// </summary>
/// <param name="MonitorId">モニターID</param>
/// <param name="MonitorType">モニター種別</param>
public record MonitorInfo(string MonitorId, Shared.MonitorControlType MonitorType);
