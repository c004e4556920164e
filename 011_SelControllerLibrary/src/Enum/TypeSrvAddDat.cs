namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Servo Additional Data
    /// </summary>
    public enum TypeSrvAddDat
    {
        /// <summary>
        /// This list matches ServoAdditionalDataType in name and value, 0 to 9. ALL (0) is the
        /// default.
        /// </summary>
        TYPE_SRV_ADD_DAT_ALL = 0,
        TYPE_SRV_ADD_DAT_MOTOR_LOAD,              // 1
        TYPE_SRV_ADD_DAT_MOTOR_CMND_CUR,          // 2
        TYPE_SRV_ADD_DAT_MOTOR_FB_CUR,            // 3
        TYPE_SRV_ADD_DAT_MAX_CLLSN_LEVEL,         // 4
        TYPE_SRV_ADD_DAT_ENC_OVERHEAT_LEVEL,      // 5
        TYPE_SRV_ADD_DAT_REG_RESIST_AMB_TEMP,     // 6
        TYPE_SRV_ADD_DAT_CLLSN_DTCT_LEVEL,        // 7
        TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_VAL,  // 8
        /// <summary>
        /// Keep this list in step with ServoAdditionalDataType.
        /// </summary>
        TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_DUR,  // 9
    }
}
