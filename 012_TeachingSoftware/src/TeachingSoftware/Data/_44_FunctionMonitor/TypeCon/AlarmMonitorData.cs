namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// アラームモニターの値
/// </summary>
public class AlarmMonitorData : MonitorDataItem
{
    private ushort? _codeAlarm;
    private ushort? _codeAlarmPressProgram;
    private uint? _numberPressProgramAlarm;

    /// <summary>アラームコード</summary>
    public ushort? CodeAlarm { get => _codeAlarm; set => SetProperty(ref _codeAlarm, value); }
    /// <summary>押付プログラムアラームコード</summary>
    public ushort? CodeAlarmPressProgram { get => _codeAlarmPressProgram; set => SetProperty(ref _codeAlarmPressProgram, value); }
    /// <summary>押付プログラムアラーム番号</summary>
    public uint? NumberPressProgramAlarm { get => _numberPressProgramAlarm; set => SetProperty(ref _numberPressProgramAlarm, value); }
}
