namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Protect
    /// /// </summary>
    public enum TypeProtect
    {
        /// <summary>
        /// EnableReadWrite (0) is the default.
        /// </summary>
        EnableReadWrite = 0,       // TYPE_PRTCT_ENBL_R_W
        EnableReadDisableWrite = 1,// TYPE_PRTCT_ENBL_R_DSBL_W
        DisableReadWrite = 2,      // TYPE_PRTCT_DSBL_R_W
    }
}
