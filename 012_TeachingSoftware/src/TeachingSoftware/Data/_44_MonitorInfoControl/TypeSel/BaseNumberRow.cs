namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;

/// <summary>
/// データグリッド行
/// </summary>
public class BaseNumberRow
{
    /// <summary>
    /// データ番号
    /// </summary>
    public int DataNo { get; set; }

    /// <summary>
    /// データ番号
    /// </summary>
    public string DataNoStr { get; set; } = string.Empty;

    /// <summary>
    /// 符号
    /// </summary>
    public string Symbol { get; set; } = string.Empty;

    /// <summary>
    /// 桁
    /// </summary>
    public string RowRangeData { get; set; } = string.Empty;
}
