namespace TeachingSoftware.Data._01_FunctionAuthentication.Authentication.EventArgs
{
    /// <summary>
    /// セッションの作成・削除・設定変更を知らせる
    /// </summary>
    public class ChangedSessionEventArgs : System.EventArgs
    {
        public string UserId { get; }

        public ChangedSessionEventArgs(string userId)
        {
            UserId = userId;
        }
    }
}
