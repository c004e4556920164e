using Microsoft.EntityFrameworkCore;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

/// <summary>
/// 復旧サービスクラス（一般ユーザー向け）
/// </summary>
/// <remarks>
/// このクラスは復旧コードを使用したアカウント回復機能を提供します。
/// 特徴：
/// - 復旧コードの設定と検証
/// - 復旧コード試行制限
/// - デフォルト復旧コードの使用管理
/// 
/// 復旧コードはログインできないユーザーのために設定します。
/// </remarks>
public class RecoveryService(
    IDbContextFactory<ApplicationDbContext> dbContextFactory,  // アプリケーションDB用
    IDbContextFactory<DefaultDbContext> defaultDbFactory,      // デフォルトDB用
    PasswordHasher passwordHasher,                             // パスワードハッシャー
    LoginAttemptTracker loginAttemptTracker,                   // 試行回数追跡
    ILogger<RecoveryService>? logger = null)                   // ロガー（オプション）
{
    /// <summary>
    /// The factory is kept rather than a context so each call creates and disposes its own
    /// short-lived context.
    /// </summary>
    private readonly IDbContextFactory<ApplicationDbContext> _dbContextFactory = dbContextFactory;
    private readonly IDbContextFactory<DefaultDbContext> _defaultDbFactory = defaultDbFactory;
    private readonly PasswordHasher _passwordHasher = passwordHasher;
    private readonly LoginAttemptTracker _loginAttemptTracker = loginAttemptTracker;
    private readonly ILogger<RecoveryService>? _logger = logger;

    // 試行回数制限定数
    private const int MaxRecoveryAttempts = 5;              // 最大試行回数
    /// <summary>
    /// Not read anywhere in this class; lockout length follows whatever the tracker applies.
    /// </summary>
    private const int RecoveryLockoutMinutes = 60;          // ロックアウト時間（分）

    #region 初期化メソッド
    /// <summary>
    /// 復旧コードを設定
    /// </summary>
    /// <param name="recoveryCode">設定する復旧コード</param>
    /// <param name="currentUserLevel">現在のユーザーレベル</param>
    /// <returns>設定結果</returns>
    public async Task<RecoveryCodeSetupResult> SetupRecoveryCodeAsync(string recoveryCode, int currentUserLevel)
    {
        // Errors accumulate so that an empty code and a weak code are both reported in one result.
        RecoveryCodeSetupResult result = new();

        // 権限チェック：管理者以上の権限が必要
        if (currentUserLevel < 1)
        {
            // Level 0 is rejected; any level of 1 or more may set the code.
            result.ErrorMessages.Add(ResourceJapanese.MessageFeaturesRestrictedToAdministratorsAndAbove);
            result.Success = false;
            return result;
        }

        // 入力検証
        if (string.IsNullOrWhiteSpace(recoveryCode))
        {
            result.ErrorMessages.Add(ResourceJapanese.MessagePleaseInputRecoveryCode);
        }

        // 強度チェック
        List<string> strengthErrors = _passwordHasher.ValidatePasswordStrength(recoveryCode);
        // The strength check still runs on an empty or whitespace code, so its errors are added
        // after the "please input" message.
        if (strengthErrors.Any())
        {
            result.ErrorMessages.Add(ResourceJapanese.MessageRecoveryCodeRequirements);
            result.ErrorMessages.AddRange(strengthErrors);
        }

        if (result.ErrorMessages.Any())
        {
            result.Success = false;
            return result;
        }

        // 復旧コードのハッシュ化と保存
        string codeHash = _passwordHasher.HashPassword(recoveryCode, out string salt);
        using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();

        // 既存の設定を確認
        RecoverySettings? existingSettings = await context.RecoverySettings.FirstOrDefaultAsync();

        // Only the first row is read or written, so the table is treated as holding a single
        // settings record.
        if (existingSettings == null)
        {
            // 新規設定作成
            existingSettings = new RecoverySettings
            {
                RecoveryCodeHash = codeHash,
                RecoveryCodeSalt = salt,
                IsEnabled = true,
                CreatedAt = DateTime.Now,
                UpdatedAt = DateTime.Now
            };
            // A new record keeps DefaultCodeUsed at the entity's default, while the update branch
            // sets it to true.
            context.RecoverySettings.Add(existingSettings);
        }
        else
        {
            // 既存設定を更新
            existingSettings.RecoveryCodeHash = codeHash;
            existingSettings.RecoveryCodeSalt = salt;
            existingSettings.UpdatedAt = DateTime.Now;
            existingSettings.IsEnabled = true;

            // デフォルトコード使用状態をリセット
            existingSettings.UsageCount = 0;
            // Setting true here means the default code is refused by validation after any custom
            // code has been set.
            existingSettings.DefaultCodeUsed = true;
            existingSettings.DefaultCodeUsedAt = null;
        }

        // 保存実行
        try
        {
            // A failed save is reported through the result only; the exception itself is
            // discarded.
            await context.SaveChangesAsync();
            result.Success = true;
        }
        catch (Exception)
        {
            result.ErrorMessages.Add(ResourceJapanese.MessageFailedSetRecoveryCode);
            result.Success = false;
        }

        return result;
    }

    /// <summary>
    /// 復旧コードを検証してアカウントアクセスを回復
    /// </summary>
    /// <param name="recoveryCode">検証する復旧コード</param>
    /// <param name="clientIpAddress">クライアントIPアドレス</param>
    /// <returns>検証結果</returns>
    public async Task<RecoveryCodeValidationResult> ValidateRecoveryCodeAsync(string recoveryCode, string clientIpAddress)
    {
        // Lockout is counted per client address, so one address cannot exhaust the tries of
        // another.
        RecoveryCodeValidationResult result = new();

        // 試行制限チェック
        string lockoutKey = "recovery_" + clientIpAddress;

        // ロックアウトチェック
        DateTime? lockoutEnd = _loginAttemptTracker.IsLockedOut(lockoutKey);
        if (lockoutEnd.HasValue)
        {
            // Only the Minutes component is shown, so 1 h 5 min remaining displays as 5.
            TimeSpan? remainingMinutes = _loginAttemptTracker.GetRemainingLockoutTime(lockoutKey);
            result.IsValid = false;
            // A null remaining time shows as 0 minutes.
            result.ErrorMessage = string.Format(ResourceJapanese.MessageRecoveryCodeWrongTooManyTimes, remainingMinutes.HasValue ? remainingMinutes.Value.Minutes : 0);
            return result;
        }

        // 入力検証
        if (string.IsNullOrWhiteSpace(recoveryCode))
        {
            result.IsValid = false;
            result.ErrorMessage = ResourceJapanese.MessagePleaseInputRecoveryCode;
            return result;
        }

        using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();

        // 復旧設定を取得
        RecoverySettings? settings = await context.RecoverySettings.FirstOrDefaultAsync();

        // A disabled record is answered like a missing one, and no failed try is recorded.
        if (settings == null || !settings.IsEnabled)
        {
            result.IsValid = false;
            result.IsRecoveryEnabled = false;
            result.ErrorMessage = ResourceJapanese.MessageRecoveryCodeIsUnsetedOrDisabled;
            return result;
        }

        result.IsRecoveryEnabled = true;
        bool isValidDefault = false;

        // デフォルトコードかチェック
        bool usedDefaultCode = false;

        // まず、デフォルトの復旧コードを確認
        using (DefaultDbContext defaultContext = await _defaultDbFactory.CreateDbContextAsync())
        {
            // デフォルトの復旧コードと比較
            DefaultRecoveryCode? defaultCode = await defaultContext.DefaultRecoveryCode.FirstOrDefaultAsync();

            if (defaultCode != null)
            {
                // The default code is checked first, so a custom code equal to the default is
                // handled as the default.
                isValidDefault = IsValidateRecoveryCode(recoveryCode, defaultCode.RecoveryCodeHash, defaultCode.RecoveryCodeSalt);
                if (isValidDefault)
                {
                    // デフォルトコード使用チェック
                    if (settings.DefaultCodeUsed)
                    {
                        // Reusing a spent default code returns here without counting a failed try.
                        result.IsValid = false;
                        result.ErrorMessage = ResourceJapanese.MessageInputedUsedDefaultRecoveryCode;
                        return result;
                    }

                    // デフォルトコードを使用済みに設定
                    usedDefaultCode = true;
                    // Marking it used and copying its hash into the settings makes the next
                    // default entry fail and makes IsRecoveryCodeSetupRequiredAsync return true.
                    settings.DefaultCodeUsed = true;
                    settings.DefaultCodeUsedAt = DateTime.Now;

                    // デフォルトコードをカスタムコードとして設定
                    settings.RecoveryCodeHash = defaultCode.RecoveryCodeHash;
                    // These changes are saved only by the SaveChangesAsync on the success path.
                    settings.RecoveryCodeSalt = defaultCode.RecoveryCodeSalt;
                }
            }
        }

        // デフォルトコードでなかった場合、カスタムコードを確認
        bool isValidCustom = false;
        if (!usedDefaultCode)
        {
            // Skipped when the default code matched, because the settings hash was just replaced
            // by the default's.
            isValidCustom = IsValidateRecoveryCode(recoveryCode, settings.RecoveryCodeHash, settings.RecoveryCodeSalt);
        }

        // どちらのコードでも無効な場合
        if (!isValidCustom && !isValidDefault)
        {
            // 失敗回数を記録
            RecordRecoveryFailedAttempt(lockoutKey);

            // 残り試行回数を計算
            int remainingAttempts = GetRecoveryFailedAttemptCount(lockoutKey);
            // The count is read after recording, so with 5 allowed the first miss leaves 4 and the
            // fifth leaves 0.
            int attemptsLeft = MaxRecoveryAttempts - remainingAttempts;

            result.IsValid = false;
            // At 0 or fewer the generic try-later message is shown; the lockout check at the top
            // takes over on later calls.
            result.ErrorMessage = attemptsLeft > 0 ? string.Format(ResourceJapanese.MessageIncorrectRecoveryCode, attemptsLeft) : ResourceJapanese.MessageRecoveryCodeWrongTooManyTimesTryAgainLater;
            return result;
        }

        // 復旧設定の使用履歴を更新
        settings.LastUsedAt = DateTime.Now;
        settings.UsageCount++;
        // The failed-try count is cleared only after the usage update is saved.
        await context.SaveChangesAsync();

        // 失敗回数をリセット
        _loginAttemptTracker.ClearAttempts(lockoutKey);

        result.IsValid = true;
        result.UsedDefaultCode = usedDefaultCode;

        if (usedDefaultCode)
        {
            // ErrorMessage carries an informational notice here even though IsValid is true.
            result.ErrorMessage = ResourceJapanese.MessageAuthenticatedUsingDefaultRecoveryCode;
        }

        return result;
    }

    /// <summary>
    /// 入力された復旧コードを検証
    /// </summary>
    /// <param name="recoveryCode">セットアップで設定した復旧コード</param>
    /// <param name="storedHash">保存したハッシュ復旧コード</param>
    /// <param name="storedSalt">保存したハッシュ復旧コードのSalt</param>
    /// <returns>検証結果</returns>
    private bool IsValidateRecoveryCode(string recoveryCode, string? storedHash, string? storedSalt)
    {
        // パスワード検証
        return _passwordHasher.VerifyPassword(recoveryCode, storedHash, storedSalt);
    }

    /// <summary>
    /// 現在の復旧設定を取得
    /// </summary>
    /// <returns>復旧設定</returns>
    public async Task<RecoverySettings?> GetRecoverySettingsAsync()
    {
        try
        {
            // 通常のApplicationDbContextから復旧設定を取得
            using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();
            // Returns null when no settings row exists.
            return await context.RecoverySettings.FirstOrDefaultAsync();
        }
        catch (Exception ex)
        {
            // ログにエラーを記録
            _logger?.LogError(ex, "GetRecoverySettingsAsync: エラー発生");
            // The error is logged and rethrown, so callers still see the exception.
            throw;
        }
    }


    /// <summary>
    /// 復旧コードが設定されているかチェック
    /// </summary>
    /// <returns>設定済みかどうか</returns>
    public async Task<bool> IsRecoveryConfiguredAsync()
    {
        try
        {
            using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();
            // True only when an enabled row exists; a disabled row reads as not configured.
            return await context.RecoverySettings.AnyAsync(r => r.IsEnabled);
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "IsRecoveryConfiguredAsync: エラー発生");
            throw;
        }
    }

    /// <summary>
    /// 復旧機能の有効/無効を設定
    /// </summary>
    /// <param name="enabled">有効にするかどうか</param>
    /// <param name="currentUserLevel">現在のユーザーレベル</param>
    /// <returns>設定成功かどうか</returns>
    public async Task<bool> SetRecoveryEnabledAsync(bool enabled, int currentUserLevel)
    {
        // 権限チェック：管理者以上
        if (currentUserLevel < 1)
        {
            return false;
        }

        using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();

        RecoverySettings? settings = await context.RecoverySettings.FirstOrDefaultAsync();
        // Enabling is impossible before a code has been set up, because no row is created here.
        if (settings == null)
        {
            return false;
        }

        settings.IsEnabled = enabled;
        settings.UpdatedAt = DateTime.Now;
        await context.SaveChangesAsync();

        return true;
    }

    /// <summary>
    /// デフォルトコードが復旧に使用されているかチェック
    /// </summary>
    /// <returns>使用済みかどうか</returns>
    public async Task<bool> IsDefaultCodeUsedAsync()
    {
        using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();
        RecoverySettings? settings = await context.RecoverySettings.FirstOrDefaultAsync();
        // No settings row reads as "not used".
        return settings?.DefaultCodeUsed ?? false;
    }

    /// <summary>
    /// 復旧コードセットアップが必要かチェック
    /// </summary>
    /// <returns>セットアップが必要な場合はTrue</returns>
    public async Task<bool> IsRecoveryCodeSetupRequiredAsync()
    {
        bool isSetupRequired = false;
        using DefaultDbContext defaultContext = await _defaultDbFactory.CreateDbContextAsync();
        DefaultRecoveryCode? defaultCode = await defaultContext.DefaultRecoveryCode.FirstOrDefaultAsync();

        using ApplicationDbContext context = await _dbContextFactory.CreateDbContextAsync();
        RecoverySettings? settings = await context.RecoverySettings.FirstOrDefaultAsync();

        // 検索結果が両方ある場合かつ設定でデフォルトコード使用済みかつデフォルトと設定済みのハッシュが同じ場合に
        if (settings != null && defaultCode != null && settings.DefaultCodeUsed && settings.RecoveryCodeHash == defaultCode.RecoveryCodeHash)
        {
            isSetupRequired = true;
        }

        return isSetupRequired;
    }

    /// <summary>
    /// 復旧試行失敗を記録
    /// </summary>
    /// <param name="lockoutKey">記録用キー</param>
    private void RecordRecoveryFailedAttempt(string lockoutKey)
    {
        _loginAttemptTracker.RecordFailedAttempt(lockoutKey);
    }

    /// <summary>
    /// 復旧試行失敗回数を取得
    /// </summary>
    /// <param name="lockoutKey">記録用キー</param>
    /// <returns>失敗回数</returns>
    private int GetRecoveryFailedAttemptCount(string lockoutKey)
    {
        return _loginAttemptTracker.GetFailedAttemptCount(lockoutKey);
    }
    #endregion 初期化メソッド
}
