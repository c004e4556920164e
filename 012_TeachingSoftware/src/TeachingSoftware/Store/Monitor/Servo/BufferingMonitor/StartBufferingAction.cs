namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>
/// 波形取得開始(トリガなし)
/// </summary>
/// <param name="TargetId">局番</param>
/// <param name="ConnectionId">操作中の画面の接続ID</param>
/// <param name="SamplingPeriod">サンプリング周期</param>
public record StartBufferingAction(ushort TargetId, string ConnectionId, uint SamplingPeriod);

/// <summary>
/// 波形取得開始の終了
/// </summary>
/// <param name="Exception">エラー発生時は例外情報</param>
public record StartBufferingResultAction(Exception? Exception);
