namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Result enumeration of ApplicationPermissionUnit.CheckExecutableRegister.
    /// </summary>
    public enum CheckResultExecutableRegistoration
    {
        /// <summary>
        /// Can executable.
        /// </summary>
        Executable,
        /// <summary>
        /// Cannot change UserId Error.
        /// </summary>
        ErrorCannotChangingUserId,
        /// <summary>
        /// Executable already exists with the same UserId Error.
        /// </summary>
        ErrorDuplicationUserId
    }
}
