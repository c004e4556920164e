namespace TeachingSoftware.Data._76_FunctionCommon;

/// <summary>
/// 機能使用可否チェック結果クラス
/// </summary>
public class ResultCheckedEnableFunction
{
    /// <summary>
    /// チェック結果
    /// </summary>
    public bool IsResult { get; }

    /// <summary>
    /// エラーメッセージ
    /// </summary>
    public string? ErrorMessage { get; }

    /// <summary>
    /// チェックOK時のコンストラクタ
    /// </summary>
    public ResultCheckedEnableFunction()
    {
        // ErrorMessage stays null on success, so callers should read IsResult first.
        IsResult = true;
    }

    /// <summary>
    /// チェックNG時のコンストラクタ
    /// </summary>
    /// <param name="errorMessage">エラーメッセージ</param>
    public ResultCheckedEnableFunction(string errorMessage)
    {
        IsResult = false;
        // A failure result always carries a message. The message can be empty but never null when
        // non-null is passed.
        ErrorMessage = errorMessage;
    }
}
