namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// EC（16ワード形式）の位置番号（機能層の位置番号と同じ値。移動データは0～2、表示データは256～267）
/// </summary>
public enum Ec16PositionNumber
{
    MovePositionDataReturnPath = 0,
    MovePositionDataOutward = 1,
    MovePositionDataMiddle = 2,
    DisplayPositionDataPresentValueReturnPath = 256,
    DisplayPositionDataPresentValueOutward = 257,
    DisplayPositionDataPreviousValueReturnPath = 258,
    DisplayPositionDataPreviousValueOutward = 259,
    DisplayPositionDataPresentValuePercentReturnPath = 260,
    DisplayPositionDataPresentValuePercentOutward = 261,
    DisplayPositionDataPreviousValuePercentReturnPath = 262,
    DisplayPositionDataPreviousValuePercentOutward = 263,
    DisplayPositionDataPresentValueMiddle = 264,
    DisplayPositionDataPreviousValueMiddle = 265,
    DisplayPositionDataPresentValuePercentMiddle = 266,
    DisplayPositionDataPreviousValuePercentMiddle = 267,
}
