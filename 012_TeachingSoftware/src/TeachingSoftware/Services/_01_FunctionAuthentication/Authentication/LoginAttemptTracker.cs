using System.Collections.Concurrent;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

/// <summary>
/// Counts failed logins per client identifier. Ten failures, each less than 15 minutes after the
/// one before, lock the client for 30 minutes.
/// </summary>
public class LoginAttemptTracker
{
    private readonly ConcurrentDictionary<string, TeachingSoftware.Data._01_FunctionAuthentication.Authentication.LoginAttempt> _attempts = new();
    private const int MaxFailedAttempts = 10;
    private const int LockoutMinutes = 30;
    private const int ResetMinutes = 15;

    /// <summary>
    /// ロックアウト状態を確認
    /// </summary>
    public DateTime? IsLockedOut(string clientIdentifier)
    {
        if (_attempts.TryGetValue(clientIdentifier, out var attempt))
        {
            var ret = attempt.LockoutEnd;

            if (ret.HasValue)
            {
                if (attempt.LockoutEnd > DateTime.Now)
                {
                    return attempt.LockoutEnd;
                }

                // ロックアウト期間が終了した場合はクリア
                _attempts.TryRemove(clientIdentifier, out _);
            }
        }
        return null;
    }

    /// <summary>
    /// 失敗した試行を記録
    /// </summary>
    public void RecordFailedAttempt(string clientIdentifier)
    {
        var now = DateTime.Now;

        _attempts.AddOrUpdate(clientIdentifier,
            // 新規追加時
            _ => new TeachingSoftware.Data._01_FunctionAuthentication.Authentication.LoginAttempt
            {
                FailedAttempts = 1,
                LastFailedAttempt = now
            },
            // 既存の場合は更新
            (_, existing) =>
            {
                // 前回の失敗から15分以上経過していたらリセット
                if ((now - existing.LastFailedAttempt).TotalMinutes > ResetMinutes)
                {
                    existing.FailedAttempts = 1;
                }
                else
                {
                    existing.FailedAttempts++;
                }

                existing.LastFailedAttempt = now;

                // 10回失敗していたら30分ロック
                if (existing.FailedAttempts >= MaxFailedAttempts)
                {
                    existing.LockoutEnd = now.AddMinutes(LockoutMinutes);
                }

                return existing;
            });
    }

    /// <summary>
    /// 成功時に試行回数をクリア
    /// </summary>
    public void ClearAttempts(string clientIdentifier)
    {
        _attempts.TryRemove(clientIdentifier, out _);
    }

    /// <summary>
    /// 現在の失敗回数を取得
    /// </summary>
    public int GetFailedAttemptCount(string clientIdentifier)
    {
        if (_attempts.TryGetValue(clientIdentifier, out var attempt))
        {
            // Reports 0 once the reset window has passed but leaves the stored count as it is;
            // RecordFailedAttempt does the actual reset.
            if ((DateTime.Now - attempt.LastFailedAttempt).TotalMinutes > ResetMinutes)
            {
                return 0;
            }
            return attempt.FailedAttempts;
        }
        return 0;
    }

    /// <summary>
    /// 残りロック時間を取得
    /// </summary>
    public TimeSpan? GetRemainingLockoutTime(string clientIdentifier)
    {
        var lockoutEnd = IsLockedOut(clientIdentifier);
        if (lockoutEnd.HasValue)
        {
            var remaining = lockoutEnd.Value - DateTime.Now;
            // Gives null instead of a zero or negative time if the lockout ends between the check
            // and this subtraction.
            return remaining > TimeSpan.Zero ? remaining : null;
        }
        return null;
    }

    /// <summary>
    /// 古いエントリをクリーンアップ（メモリリーク防止）
    /// </summary>
    public void CleanupOldAttempts()
    {
        var now = DateTime.Now;
        var keysToRemove = new List<string>();

        foreach (var kvp in _attempts)
        {

            var attempt = kvp.Value;
            var shouldRemove = false;

            // ロックアウトが終了しているか
            if (attempt.LockoutEnd.HasValue && attempt.LockoutEnd.Value < now)
            {
                shouldRemove = true;
            }
            // 前回の失敗から1時間以上経過しているエントリは削除
            else if ((now - attempt.LastFailedAttempt).TotalHours > 1)
            {
                shouldRemove = true;
            }

            if (shouldRemove)
            {
                keysToRemove.Add(kvp.Key);
            }
        }

        foreach (var key in keysToRemove)
        {
            _attempts.TryRemove(key, out _);
        }
    }
}
