namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ項目
/// </summary>
public class DataPositionItem
{
    /// <summary>
    /// 位置データ属性情報クラス
    /// </summary>
    public AttributeItemPosition Attribute { get; set; } = new AttributeItemPosition();
    /// <summary>
    /// 表示値
    /// </summary>
    public string Value { get; set; } = string.Empty;
}
