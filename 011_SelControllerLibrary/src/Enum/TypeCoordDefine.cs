namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Corrdinate Definition
    /// </summary>
    public enum TypeCoordDefine
    {
        /// <summary>
        /// Max (3) is the count of definition types, not a definition.
        /// </summary>
        Work = 0,            // TYPE_CRD_DEF_WORK
        Tool = 1,            // TYPE_CRD_DEF_TOOL
        CheckInter = 2,      // TYPE_CRD_DEF_CHK_INTFR
        Max = 3,             // TYPE_CRD_DEF_MAX
    }
}
