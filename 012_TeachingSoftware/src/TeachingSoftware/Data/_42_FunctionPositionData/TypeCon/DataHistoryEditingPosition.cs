using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 編集履歴解析
/// </summary>
public class DataHistoryEditingPosition
{
    /// <summary>
    ///   編集位置番号 
    /// </summary>
    public int NumberPosition { get; set; }
    /// <summary>
    /// 編集種別 
    /// </summary>
    public TypeEditing TypeEditing { get; set; }
    /// <summary>
    /// 取得した編集元位置データ
    /// </summary>
    public List<DataPositionLine> DataPositionBefore { get; set; } = new();
    /// <summary>
    /// 取得した編集先位置データ
    /// </summary>
    public List<DataPositionLine> DataPositionAfter { get; set; } = new();
}
