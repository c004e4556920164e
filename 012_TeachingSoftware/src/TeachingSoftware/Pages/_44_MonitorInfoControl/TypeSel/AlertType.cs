namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// モニター画面の警告ポップアップの種類
/// </summary>
public enum AlertType
{
    /// <summary>警告</summary>
    WARNING,
    /// <summary>エラー</summary>
    ERROR,
}
