using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

internal class ReceivedDataItemCheckPositionData
{
    /// <summary>
    /// データチェックの結果
    /// </summary>
    public CodePositionDataCheckResult CodePositionDataCheckResult { get; }
    /// <summary>
    /// チェックエラーを起こした位置データ番号
    /// </summary>
    public int NumberPosition { get; }
    /// <summary>
    /// データファイルの編集結果が、取るべき行動
    /// </summary>
    public string Detail { get; }
    /// <summary>
    /// Stores one failed check: the result code, the position number it applies to, and the detail
    /// text, unchanged.
    /// </summary>
    public ReceivedDataItemCheckPositionData(CodePositionDataCheckResult codePositionDataCheckResult, int numberPosition, string detail)
    {
        CodePositionDataCheckResult = codePositionDataCheckResult;
        NumberPosition = numberPosition;
        Detail = detail;
    }
}
