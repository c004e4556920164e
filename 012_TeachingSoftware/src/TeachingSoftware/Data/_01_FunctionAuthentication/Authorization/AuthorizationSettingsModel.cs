namespace TeachingSoftware.Data._01_FunctionAuthentication.Authorization
{
    /// <summary>
    /// 認可設定画面の 1 ユーザー分
    /// </summary>
    public class AuthorizationSettingsModel
    {
        public string UserId { get; set; } = string.Empty;

        public int UserLevel { get; set; }

        public bool PositionDataEditRestricted { get; set; }

        public bool ParameterEditRestricted { get; set; }

        public bool PressProgramEditRestricted { get; set; }

        public bool UserMemoEditRestricted { get; set; }

        public bool MaintenanceInfoChangeRestricted { get; set; }
    }

    /// <summary>
    /// 認可設定更新の結果
    /// </summary>
    public class AuthorizationOperationResult
    {
        public bool Success { get; set; }

        public string? ErrorMessage { get; set; }
    }
}
