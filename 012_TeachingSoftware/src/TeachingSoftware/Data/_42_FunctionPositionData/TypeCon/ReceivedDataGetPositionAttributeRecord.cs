using System.Collections.Generic;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ属性ファイルから取得した際のinterlock用クラス
/// </summary>
public class ReceivedDataGetPositionAttributeRecord
{
    /// <summary>
    /// 位置データ属性リスト
    /// </summary>
    public List<AttributeItemPosition> AttributeItemPositions { get; }
    /// <summary>
    /// Keeps the caller's list itself, so later changes to that list show through this property.
    /// </summary>
    public ReceivedDataGetPositionAttributeRecord(List<AttributeItemPosition> attributeItemPositions)
    {
        AttributeItemPositions = attributeItemPositions;
    }
}
