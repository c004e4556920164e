namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ
/// </summary>
public class DataPositionSet
{
    /// <summary>
    /// 位置データリスト
    /// </summary>
    public List<DataPositionLine> ListData { get; set; } = new();
}
