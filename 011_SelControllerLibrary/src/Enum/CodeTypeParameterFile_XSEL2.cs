namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Code Type Parameter File XSEL2
    /// </summary>
    public enum CodeTypeParameterFile_XSEL2
    {
        /// <summary>
        /// Values 0 to 11 are contiguous. The system definition file sits apart at 255, so a count
        /// or loop bound cannot be taken from the last member.
        /// </summary>
        CP_IO_FILE_XSEL_2 = 0,
        CP_COMMON_FILE_XSEL_2 = 1,
        CP_GRP_AXIS_FILE_XSEL_2 = 2,
        CP_ROBOT_FILE_XSEL_2 = 3,
        CP_AXIS_FILE_XSEL_2 = 4,
        CP_DRV_FILE_XSEL_2 = 5,
        CP_ECDR_FILE_XSEL_2 = 6,
        CP_OPTION_BRD_FILE_XSEL_2 = 7,
        CP_POWER_DEV_FILE_XSEL_2 = 8,
        CP_PLC_FILE_XSEL_2 = 9,
        CP_ETC_FILE_XSEL_2 = 10,
        CP_MAKER_FILE_XSEL_2 = 11,
        CP_SYS_CNFG_DEF_FILE_XSEL_2 = 255,
    }
}
