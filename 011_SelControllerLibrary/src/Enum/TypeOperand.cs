namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Operator
    /// /// </summary>
    public enum TypeOperand
    {
        /// <summary>
        /// SF_ values 0 to 73 are operand factor types.
        /// </summary>
        SF_NON = 0,
        SF_ACC = 1,
        SF_AXP = 2,
        SF_AXS = 3,
        SF_BCD = 4,
        SF_CHA = 5,
        SF_CHN = 6,
        SF_CLM = 7,
        SF_DCC = 8,
        SF_DEC = 9,
        SF_DEG_DIV = 10,
        SF_INF = 11,
        SF_IOF = 12,
        SF_LEN = 13,
        SF_OTF = 14,
        SF_PNT = 15,
        SF_PRG = 16,
        SF_RSC = 17,
        SF_RTE = 18,
        SF_SRT = 19,
        SF_STR = 20,
        SF_SUB = 21,
        SF_TAG = 22,
        SF_TIM = 23,
        SF_TSK = 24,
        SF_VAR = 25,
        SF_VEL = 26,
        SF_VRR = 27,
        SF_TIL = 28,
        SF_DMM = 29,
        SF_DMI = 30,
        SF_NUM = 31,
        SF_S2S = 32,
        SF_S3S = 33,
        SF_DCL = 34,
        SF_ZON = 35,
        SF_PRT = 36,
        SF_PPT = 37,
        SF_DEG = 38,
        SF_NNM = 39,
        SF_IOGF = 40,
        SF_CLM_ZR = 41,
        SF_CRD_TL = 42,
        SF_CRD_WK = 43,
        SF_NO_AREA_CHK_INTFR = 44,
        SF_CNST_SOFT_ORDR = 45,
        SF_OTGF = 46,
        SF_BLK_TTM = 47,
        SF_VRI = 48,
        SF_BLK_MEM_USR = 49,
        SF_ADR_MEM_USR = 50,
        SF_BIT_NO_WORD = 51,
        SF_BIT_NO_DWORD = 52,
        SF_NO_PNT_RC = 53,
        SF_NO_AXIS_RC = 54,
        SF_AXP_RC = 55,
        SF_DM3 = 56,
        SF_POT = 57,
        SF_PCI_EXT_MOT_BRD = 58,
        SF_POS_EXT_MOT_BRD = 59,
        SF_AXS_EXT_MOT_BRD = 60,
        SF_PTN_WORD_CMN_SEL_IANT = 61,
        SF_NO_WORD_CMN_1CTL_IANT = 62,
        SF_NO_WORD_CMN_NW_IANT = 63,
        SF_VEL_INPUT_0 = 64,
        SF_ACC_INPUT_0 = 65,
        SF_DCL_INPUT_0 = 66,
        SF_RTE_OVRD = 67,
        SF_PNT_NON_RMT = 68,
        SF_CLSN_DTCT_LV = 69,
        SF_PTN_GRP_AXIS = 70,
        SF_NO_GRP_AXIS = 71,
        SF_WST_FRM = 72,
        SF_TYP_PNT = 73,
        /// <summary>
        /// MAX_TYPE_FCTR (74) marks the end of the factor types. It is not a factor type itself.
        /// </summary>
        MAX_TYPE_FCTR = 74,

        /// <summary>
        /// OP_ values continue from 75 in the same enum, so one variable can hold either a factor
        /// or an operator. The value range tells which kind it is.
        /// </summary>
        OP_NON = 75,
        OP_EQL = 76,
        OP_GTE = 77,
        OP_GTT = 78,
        OP_LSE = 79,
        OP_LST = 80,
        OP_NEQ = 81,
        OP_PED = 82,
        OP_PNO = 83,
        OP_TUP = 84,
        OP_ZRO = 85,
        OP_CC = 86,
        /// <summary>
        /// OP_CP (87) is the last value.
        /// </summary>
        OP_CP = 87,
    }
}
