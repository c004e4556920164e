namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>
/// 初期化処理の <c>record</c> 型です。
/// </summary>
public record InitializeAction;

/// <summary>
/// サーボモニタの取得対象属性取得処理の <c>record</c> 型です。
/// </summary>
public record GetAttributesAction(
    ushort TargetId);               // 取得対象ID
