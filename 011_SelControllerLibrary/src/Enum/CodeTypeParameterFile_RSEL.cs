namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Code Type Parameter File RSEL
    /// </summary>
    public enum CodeTypeParameterFile_RSEL
    {
        /// <summary>
        /// Values run from 0 to 15 with no gaps, so each value can also serve as an index.
        /// </summary>
        CP_IO_IAMC = 0,
        CP_COMMON_IAMC = 1,
        CP_GRP_AXIS_IAMC = 2,
        CP_AXIS_IAMC = 3,
        CP_ACTUATOR_IAMC = 4,
        CP_UNIT_DRV_RSEL = 5,
        CP_UNIT_SLV_IAMC = 6,
        CP_OPTION_BRD_IAMC = 7,
        CP_ETC_IAMC = 8,
        CP_MAKER_IAMC = 9,
        CP_PRDCT_INFO_UNIT_DRV = 10,
        CP_AXIS_INFO_UNIT_DRV = 11,
        CP_CTL_CTL_INFO_UNIT_DRV = 12,
        CP_CTL_DRV_INFO_UNIT_DRV = 13,
        CP_ZONE_INFO_UNIT_DRV = 14,
        CP_SYS_CNFG_DEF_IAMC = 15,
    }
}
