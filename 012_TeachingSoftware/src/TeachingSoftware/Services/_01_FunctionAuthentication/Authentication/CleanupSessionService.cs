using Microsoft.Extensions.Logging;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

/// <summary>
/// CleanupSessionService を使うときのタイムアウト分(分)
/// 意味：
/// 最後にユーザーが操作してから → X 分間何も操作していなかった → セッション終了
/// なんで必要？
/// ウィンドウやブラウザを閉じたあともサーバー上にセッションが残り続けるのを防ぎます。
/// </summary>
public class CleanupSessionService
{
    /// <summary>
    /// Idle time in minutes after which a session is removed, for example a timer started at 10:00
    /// with no restart removes the session at 10:03.
    /// </summary>
    private const int TimeoutSessionMinutes = 3;
    private readonly ILogger<CleanupSessionService> _logger;
    private readonly AuthenticationStateManager _authenticationStateManager;
    private CancellationTokenSource? _cancellationTokenSource;
    private readonly Dictionary<string, CancellationTokenSource> _cancellationTokenSources = new();
    private readonly object _lock = new object();

    public CleanupSessionService(ILogger<CleanupSessionService> logger,AuthenticationStateManager authenticationStateManager)
    {
        _logger = logger;
        _authenticationStateManager = authenticationStateManager;
    }

    /// <summary>
    /// Each call cancels any timer already running for the session and starts a new one, so every
    /// call pushes the timeout back by the full interval.
    /// </summary>
    public async Task StartMeasurementAsync(string? sessionId)
    {
        if (string.IsNullOrEmpty(sessionId))
        {
            _logger.LogWarning("セッションクリーンアップ開始: セッションIDが空です");
            return;
        }

        CancellationTokenSource cancellationTokenSource;

        lock (_lock)
        {
            // 既存のタスクがあれば停止
            if (_cancellationTokenSources.TryGetValue(sessionId, out var existingTokenSource))
            {
                // The old source is cancelled and disposed while the lock is held; its own finally
                // block then sees that a different source is stored and leaves the new entry
                // alone.
                existingTokenSource.Cancel();
                existingTokenSource.Dispose();
            }

            // 新しいトークンを作成
            cancellationTokenSource = new CancellationTokenSource();
            _cancellationTokenSources[sessionId] = cancellationTokenSource;
        }

        _logger.LogInformation($"セッションクリーンアップ計測開始: SessionId={sessionId}");

        try
        {
            await DisposeSessionAsync(sessionId, TimeSpan.FromMinutes(TimeoutSessionMinutes), cancellationTokenSource.Token);
        }
        catch (OperationCanceledException)
        {
            _logger.LogInformation($"セッションクリーンアップがキャンセルされました: SessionId={sessionId}");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"セッションクリーンアップ中にエラーが発生しました: SessionId={sessionId}");
        }
        finally
        {
            lock (_lock)
            {
                // Removes the entry only if it still points to this call's source, so a timer that
                // was replaced cannot dispose or delete its replacement.
                if (_cancellationTokenSources.TryGetValue(sessionId, out var tokenSource) && ReferenceEquals(tokenSource, cancellationTokenSource))
                {
                    tokenSource.Dispose();
                    _cancellationTokenSources.Remove(sessionId);
                }
            }
        }
    }

    /// <summary>
    /// Only cancels the token and does not dispose it or remove the entry; the finally block of the
    /// running StartMeasurementAsync call does that.
    /// </summary>
    public void StopMeasurementAsync(string? sessionId)
    {
        if (string.IsNullOrEmpty(sessionId))
        {
            _logger.LogWarning("セッションクリーンアップ停止: セッションIDが空です");
            return;
        }

        lock (_lock)
        {
            if (_cancellationTokenSources.TryGetValue(sessionId, out var tokenSource))
            {
                if (!tokenSource.IsCancellationRequested)
                {
                    tokenSource.Cancel();
                    _logger.LogInformation($"セッションクリーンアップ計測停止: SessionId={sessionId}");
                }
                else
                {
                    _logger.LogDebug($"セッションクリーンアップ計測停止: 既にキャンセル済み SessionId={sessionId}");
                }
            }
            else
            {
                _logger.LogDebug($"セッションクリーンアップ計測停止: 実行中ではありません SessionId={sessionId}");
            }
        }
    }

    private async Task DisposeSessionAsync(string sessionId, TimeSpan delay, CancellationToken cancellationToken)
    {
        // Throws OperationCanceledException when cancelled, so a stopped or restarted timer never
        // reaches RemoveSession.
        await Task.Delay(delay, cancellationToken);

        if (!string.IsNullOrEmpty(sessionId))
        {
            try
            {
                _authenticationStateManager.RemoveSession(sessionId);

                _logger.LogInformation($"セッションクリーンアップ完了(タイムアウト): SessionId={sessionId}");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"セッションクリーンアップ中にエラーが発生: SessionId={sessionId}");
            }
        }
    }
}
