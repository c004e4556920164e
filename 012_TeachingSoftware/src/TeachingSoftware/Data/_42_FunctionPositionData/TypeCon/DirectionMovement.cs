namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// EC（16ワード形式）の移動方向。位置データ取得の応答の要素の順（後退、前進、中間）
/// </summary>
public enum DirectionMovement
{
    /// <summary>後退（復路）</summary>
    ReturnPath = 0,
    /// <summary>前進（往路）</summary>
    Outward = 1,
    /// <summary>中間</summary>
    Middle = 2,
}
