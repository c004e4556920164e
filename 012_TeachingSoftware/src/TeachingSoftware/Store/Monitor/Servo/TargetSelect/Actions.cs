using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo;

/// <summary>セッションの接続中コントローラの取得</summary>
/// <param name="SessionId">セッションID</param>
public record FetchControllersAction(string SessionId);

/// <summary>接続中コントローラの取得の終了</summary>
public record FetchControllersResultAction(TargetItem? TargetItem, Exception? Exception = null);

/// <summary>選択されたファイルの一時保存</summary>
/// <param name="Stream">ファイルの内容</param>
/// <param name="Extension">ファイルの拡張子(ドットなし)</param>
public record SaveFileAction(Stream Stream, string Extension);

/// <summary>一時保存の終了</summary>
public record SaveFileResultAction(TemporaryFile? FilePath, Exception? Exception = null);
