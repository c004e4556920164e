namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データチェックの結果コード（機能層が応答の先頭に16進数で返すコード）
/// </summary>
public enum CodePositionDataCheckResult
{
    /// <summary>正常</summary>
    Ok = 0,
    /// <summary>文字数・モードが不正</summary>
    ErrorFormat = 1,
}
