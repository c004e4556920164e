using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// Holds the check start result together with the per-item results. The list is stored by
/// reference, not copied.
/// </summary>
internal class ReceivedDataCheckPositionData
{
    /// <summary>
    /// 開始成否結果 true:開始
    /// </summary>
    public bool IsResult { get; }
    public List<ReceivedDataItemCheckPositionData> ResultCheckPositionDatas { get; }
    public ReceivedDataCheckPositionData(bool isResult, List<ReceivedDataItemCheckPositionData> receivedDataItemCheckPositionDatas)
    {
        IsResult = isResult;
        ResultCheckPositionDatas = receivedDataItemCheckPositionDatas;
    }
}
