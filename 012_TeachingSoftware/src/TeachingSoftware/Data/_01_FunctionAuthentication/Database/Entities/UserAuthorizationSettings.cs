namespace TeachingSoftware.Data._01_FunctionAuthentication.Database.Entities
{
    /// <summary>
    /// ユーザーごとの編集制限 (1 制限あり, 0 制限なし)。UserId は User.Id を指す。
    /// </summary>
    public class UserAuthorizationSettings
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public int PositionDataEditRestriction { get; set; }

        public int ParameterEditRestriction { get; set; }

        public int PressProgramEditRestriction { get; set; }

        public int UserMemoEditRestriction { get; set; }

        public int MaintenanceInfoChangeRestriction { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime UpdatedAt { get; set; }
    }
}
