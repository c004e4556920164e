using System.ComponentModel.DataAnnotations;
using TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._01_FunctionAuthentication.Authentication
{
    /// <summary>
    /// ログイン結果
    /// </summary>
    public class AuthenticationResult
    {
        public bool Success { get; set; }

        public string? ErrorMessage { get; set; }

        public string? SessionId { get; set; }

        public User? User { get; set; }
    }

    /// <summary>
    /// ユーザー登録・パスワード変更の結果
    /// </summary>
    public class RegistrationResult
    {
        public bool Success { get; set; }

        public List<string> ErrorMessages { get; } = new List<string>();

        public User? User { get; set; }
    }

    /// <summary>
    /// ユーザーレベル確認の結果
    /// </summary>
    public class UserLevelCheckResult
    {
        public bool IsSuccess { get; set; }

        public UserLevel UserLevel { get; set; }
    }

    /// <summary>
    /// リカバリーコード設定の結果
    /// </summary>
    public class RecoveryCodeSetupResult
    {
        public bool Success { get; set; }

        public List<string> ErrorMessages { get; } = new List<string>();
    }

    /// <summary>
    /// リカバリーコード検証の結果
    /// </summary>
    public class RecoveryCodeValidationResult
    {
        public bool IsValid { get; set; }

        public bool IsRecoveryEnabled { get; set; }

        public bool UsedDefaultCode { get; set; }

        public string? ErrorMessage { get; set; }
    }

    /// <summary>
    /// ログイン失敗の記録 (クライアントごと)
    /// </summary>
    public class LoginAttempt
    {
        public int FailedAttempts { get; set; }

        public DateTime LastFailedAttempt { get; set; }

        public DateTime? LockoutEnd { get; set; }
    }

    /// <summary>
    /// ユーザー登録画面の入力
    /// </summary>
    public class UserRegistrationModel
    {
        public string UserId { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        [Compare(nameof(Password), ErrorMessageResourceType = typeof(ResourceJapanese), ErrorMessageResourceName = nameof(ResourceJapanese.MessagePasswordNotMatch))]
        public string ConfirmPassword { get; set; } = string.Empty;

        public int UserLevel { get; set; }
    }

    /// <summary>
    /// 管理者復旧画面の入力
    /// </summary>
    public class AdminRecoveryModel
    {
        public string RecoveryCode { get; set; } = string.Empty;

        public string NewAdminUserId { get; set; } = string.Empty;

        public string NewAdminPassword { get; set; } = string.Empty;

        [Compare(nameof(NewAdminPassword), ErrorMessageResourceType = typeof(ResourceJapanese), ErrorMessageResourceName = nameof(ResourceJapanese.MessagePasswordNotMatch))]
        public string ConfirmNewAdminPassword { get; set; } = string.Empty;
    }
}
