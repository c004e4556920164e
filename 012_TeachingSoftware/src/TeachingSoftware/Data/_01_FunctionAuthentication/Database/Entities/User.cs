namespace TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities
{
    /// <summary>
    /// ログインユーザー (Users テーブル)
    /// </summary>
    public class User
    {
        public int Id { get; set; }

        public string UserId { get; set; } = string.Empty;

        public string PasswordHash { get; set; } = string.Empty;

        public string Salt { get; set; } = string.Empty;

        /// <summary>
        /// UserLevel の値 (0 一般, 1 管理者, 2 以上は社内向け)
        /// </summary>
        public int UserLevel { get; set; }

        public bool IsActive { get; set; } = true;

        public DateTime CreatedAt { get; set; }

        public DateTime UpdatedAt { get; set; }
    }
}
