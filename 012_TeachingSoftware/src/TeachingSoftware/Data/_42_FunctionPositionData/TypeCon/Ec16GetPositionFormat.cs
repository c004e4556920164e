namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// EC（16ワード形式）の位置データ取得の応答で、1方向の要素（セミコロン区切り）の中のレコードの順
/// </summary>
public enum Ec16GetPositionFormat
{
    /// <summary>現在値の表示データ（実数）</summary>
    DisplayPositionDataPresentValue = 0,
    /// <summary>現在値の表示データ（％）</summary>
    DisplayPositionDataPresentValuePercent = 1,
    /// <summary>前回値の表示データ（実数）</summary>
    DisplayPositionDataPreviousValue = 2,
    /// <summary>前回値の表示データ（％）</summary>
    DisplayPositionDataPreviousValuePercent = 3,
    /// <summary>移動データ</summary>
    MovePositionData = 4,
}
