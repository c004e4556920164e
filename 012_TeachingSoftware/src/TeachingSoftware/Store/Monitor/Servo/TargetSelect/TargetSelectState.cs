using Fluxor;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo;

/// <summary>
/// サーボモニタの対象選択(接続中のコントローラまたは読み込むファイル)の状態の <c>record</c> 型です。
/// </summary>
[FeatureState]
public record TargetSelectState
{
    /// <summary>接続中のコントローラ(未接続は null)</summary>
    public TargetItem? TargetItem { get; init; }
    /// <summary>処理中かどうか</summary>
    public bool IsSubmitting { get; init; }
    /// <summary>アップロードされたファイル</summary>
    public TemporaryFile? FilePath { get; init; }
    /// <summary>例外</summary>
    public Exception? Exception { get; init; }
}
