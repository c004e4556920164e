namespace TeachingSoftware.Data._01_FunctionAuthentication
{
    /// <summary>
    /// General is 0 and so the default; values follow declaration order only.
    /// </summary>
    public enum UserLevel
    {
        General,
        Administrator,
        Employee,
        Operator,
        Developer,
        /// <summary>
        /// 未設定 (権限なし)
        /// </summary>
        Unset = -1
    }
}
