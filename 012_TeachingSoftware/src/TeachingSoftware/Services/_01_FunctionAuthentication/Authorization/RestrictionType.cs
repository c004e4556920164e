namespace TeachingSoftware.Services._01_FunctionAuthentication.Authorization
{
    /// <summary>
    /// Specifies the restricted feature objects.
    /// </summary>
    public enum RestrictionType
    {
        /// <summary>
        /// Indicates restriction of changing the position data.
        /// </summary>
        #region Setup > Controller Setting > Position Setting
        PositionData,
        #endregion

        /// <summary>
        /// Indicates restriction of changing the parameters.
        /// </summary>
        #region Setup > Application Parameters
        Parameter,
        #endregion

        /// <summary>
        /// Indicates restriction of changing the pressurization profiles.
        /// </summary>
        #region Soft Sensor > Press Profile
        PressProgram,
        #endregion

        /// <summary>
        /// Indicates restriction of changing the user memo contents.
        /// </summary>
        #region Monitor > User Memo
        UserMemo,
        #endregion

        /// <summary>
        /// Indicates restriction of changing the maintenance information (used to reset life parameters).
        /// </summary>
        #region Maintenance > Maintenance Information
        MaintenanceInfo
        #endregion
    }
}
