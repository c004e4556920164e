namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Sel Command
    /// </summary>
    public enum TypeSelCommand
{
    /// <summary>
    /// UNDEF is -1, so 0 is already SetVar, and a default-initialized value reads as SetVar rather
    /// than undefined.
    /// </summary>
    TYPE_CMND_SEL_UNDEF = -1,                       // Undefined value
    TYPE_CMND_SEL_SET_VAR = 0,                      // SetVar command
    /// <summary>
    /// Values from here to TYPE_CMND_SEL_OTHER are implicit, which makes OTHER 22. The explicit 23
    /// for MEM keeps the values contiguous only while no member is added above it.
    /// </summary>
    TYPE_CMND_SEL_CALC_ARITH,                       // Calcartih command
    TYPE_CMND_SEL_CALC_FNC,                         // CalcFnc command
    TYPE_CMND_SEL_CALC_LOGIC,                       // CalcLogic command
    TYPE_CMND_SEL_CMP,                              // Comp command
    TYPE_CMND_SEL_IN_OUT_FLG,                       // InOutFlg command
    TYPE_CMND_SEL_PNT,                              // Pnt command
    TYPE_CMND_SEL_TIM,                              // Tim command
    TYPE_CMND_SEL_DCLR_SRV_NRML,                    // DclrSrv(Normal) command
    TYPE_CMND_SEL_CTRL_SRV_NRML,                    // CntrlSrv(Normal) command
    TYPE_CMND_SEL_PLT,                              // Plt command
    TYPE_CMND_SEL_ZON,                              // Zon command
    TYPE_CMND_SEL_STAT_SYS,                         // StatSys command
    TYPE_CMND_SEL_COMM,                             // Comm command
    TYPE_CMND_SEL_STR,                              // Str command
    TYPE_CMND_SEL_CTRL_TSK,                         // CtrlTsk command
    TYPE_CMND_SEL_LADDER,                           // Ladder command
    TYPE_CMND_SEL_CTRL_PRG,                         // CntrlPrg command
    TYPE_CMND_SEL_IF,                               // If command
    TYPE_CMND_SEL_DO,                               // Do command
    TYPE_CMND_SEL_SLCT,                             // Slct command
    TYPE_CMND_SEL_CNVR_TRCK,                        // CnvrTrck command
    TYPE_CMND_SEL_OTHER,                            // Other command
    /// <summary>
    /// From here on, every value is explicit and runs contiguously to 34.
    /// </summary>
    TYPE_CMND_SEL_MEM = 23,                         // Mem command
    TYPE_CMND_SEL_PNT_RC = 24,                      // Pnt command compatible with 327 or more step Ver.4.0.1.0 or later
    TYPE_CMND_SEL_DCLR_SRV_RC = 25,                 // DclrSrv command compatible with 327 or more step Ver.4.0.1.0 or later
    TYPE_CMND_SEL_CTRL_SRV_RC = 26,                 // CntrlSrv command compatible with 327 or more step Ver.4.0.1.0 or later
    TYPE_CMND_SEL_STAT_AXIS_RC = 27,                // StatAxis command compatible with 327 or more step Ver.4.0.1.0 or later
    TYPE_CMND_SEL_IN_EXT_MOT_BRD = 28,              // InOutFlg command for expansion motor board correspondance Ver.4.0.2.0 or later
    TYPE_CMND_SEL_PNT_EXT_MOT_BRD = 29,             // Pnt command for expansion motor board correspondance Ver.4.0.2.0 or later
    TYPE_CMND_SEL_DCLR_SRV_EXT_MOT_BRD = 30,        // DclrSrv command for expansion motor board correspondance Ver.4.0.2.0 or later
    TYPE_CMND_SEL_CTRL_SRV_EXT_MOT_BRD = 31,        // CntrlSrv command for expansion motor board correspondance Ver.4.0.2.0 or later
    TYPE_CMND_SEL_STAT_AXIS_EXT_MOT_BRD = 32,       // StatAxis command for expansion motor board correspondance Ver.4.0.2.0 or later
    TYPE_CMND_SEL_CTRL_IA_NET = 33,   				// CtrlIANet command compatible with IA_NET
    TYPE_CMND_SEL_VISION = 34,        				// Vision command
}
}
