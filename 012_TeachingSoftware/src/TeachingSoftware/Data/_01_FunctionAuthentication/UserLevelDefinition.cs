namespace TeachingSoftware.Data._01_FunctionAuthentication
{
    /// <summary>
    /// ユーザーレベルの表示名
    /// </summary>
    public static class UserLevelDefinition
    {
        public static string GetUserLevelName(int userLevel)
        {
            return Enum.IsDefined(typeof(UserLevel), userLevel) ? ((UserLevel)userLevel).ToString() : userLevel.ToString();
        }
    }
}
