namespace TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities
{
    /// <summary>
    /// 管理者復旧用のリカバリーコード設定 (ハッシュとソルトのみを保持)
    /// </summary>
    public class RecoverySettings
    {
        public int Id { get; set; }

        public string? RecoveryCodeHash { get; set; }

        public string? RecoveryCodeSalt { get; set; }

        public bool IsEnabled { get; set; }

        public int UsageCount { get; set; }

        public bool DefaultCodeUsed { get; set; }

        public DateTime? DefaultCodeUsedAt { get; set; }

        public DateTime? LastUsedAt { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime UpdatedAt { get; set; }
    }
}
