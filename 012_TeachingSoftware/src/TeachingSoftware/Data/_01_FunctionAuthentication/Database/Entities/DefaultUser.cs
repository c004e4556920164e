namespace TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities
{
    /// <summary>
    /// デフォルトDBのユーザー (メインDBへ同期される)
    /// </summary>
    public class DefaultUser
    {
        public int Id { get; set; }

        public string UserId { get; set; } = string.Empty;

        public string PasswordHash { get; set; } = string.Empty;

        public string Salt { get; set; } = string.Empty;

        public int UserLevel { get; set; }

        public DateTime CreatedAt { get; set; }
    }

    /// <summary>
    /// デフォルトDBのリカバリーコード (ハッシュとソルトのみを保持)
    /// </summary>
    public class DefaultRecoveryCode
    {
        public int Id { get; set; }

        public string RecoveryCodeHash { get; set; } = string.Empty;

        public string RecoveryCodeSalt { get; set; } = string.Empty;

        public DateTime CreatedAt { get; set; }
    }
}
