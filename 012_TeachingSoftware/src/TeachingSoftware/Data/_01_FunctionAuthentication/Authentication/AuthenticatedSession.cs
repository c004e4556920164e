namespace TeachingSoftware.Data._01_FunctionAuthentication.Authentication
{
    /// <summary>
    /// ログイン中のセッション
    /// </summary>
    public class AuthenticatedSession
    {
        public string SessionId { get; set; } = string.Empty;

        public string UserId { get; set; } = string.Empty;

        /// <summary>
        /// Users テーブルの Id
        /// </summary>
        public int UserDbId { get; set; }

        public int UserLevel { get; set; }

        public DateTime LoginTime { get; set; }

        public DateTime LastActivity { get; set; }

        public string ClientIpAddress { get; set; } = string.Empty;

        /// <summary>
        /// このセッションで開いているタブ(回線)の数。Interlocked で増減するためフィールド。
        /// </summary>
        public int CountActives;

        public UserOperateInformation UserOperateInformation { get; set; } = new UserOperateInformation();
    }
}
