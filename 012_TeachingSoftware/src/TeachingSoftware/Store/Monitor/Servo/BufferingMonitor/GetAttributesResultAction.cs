using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>
/// サーボモニタの取得対象属性取得結果の <c>record</c> 型です。失敗時は Exception だけを持ちます。
/// </summary>
public record GetAttributesResultAction
{
    /// <summary>基本属性</summary>
    public BufferingBaseAttributes? BaseAttributes { get; init; }
    /// <summary>PIO属性</summary>
    public BufferingPioAttributes? PioAttributes { get; init; }
    /// <summary>トリガ属性</summary>
    public BufferingTriggerAttributes? TriggerAttributes { get; init; }
    /// <summary>保存できるファイル拡張子</summary>
    public FileExtension? FileExtension { get; init; }
    /// <summary>例外</summary>
    public Exception? Exception { get; init; }
}
