namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 2進数データグリッド列設定
/// </summary>
public class BaseNumberColumnConfig
{
    /// <summary>
    /// ヘッダ表示名
    /// </summary>
    public string HeaderName { get; set; } = string.Empty;

    /// <summary>
    /// テンプレートフィールド
    /// </summary>
    public string Field { get; set; } = string.Empty;
}
