namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// 編集履歴解析項目
/// </summary>
public class DataHistoryEditingUserParameter
{
    /// <summary>
    /// 編集番号
    /// </summary>
    public int NumberItem { get; set; }
    /// <summary>
    /// 取得した編集元位置データ
    /// </summary>
    public string ValueBefore { get; set; } = string.Empty;
    /// <summary>
    /// 取得した編集先位置データ
    /// </summary>
    public string ValueAfter { get; set; } = string.Empty;
}
