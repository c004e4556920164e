namespace TeachingSoftware.Data._01_FunctionAuthentication.Authorization.EventArgs
{
    /// <summary>
    /// 認可設定が更新されたユーザー (User.Id)
    /// </summary>
    public class UpdatedAuthorizationSettingsEventArgs : System.EventArgs
    {
        public int UserId { get; }

        public UpdatedAuthorizationSettingsEventArgs(int userId)
        {
            UserId = userId;
        }
    }
}
