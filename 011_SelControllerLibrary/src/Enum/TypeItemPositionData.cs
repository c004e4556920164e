namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Item Position Data
    /// </summary>
    public enum TypeItemPositionData
    {
        /// <summary>
        /// No item (012's position edit page: a column or error with no position data item).
        /// </summary>
        NONE = -1,
        /// <summary>
        /// Values 0 to 9 are contiguous.
        /// </summary>
        Number = 0,
        Axis = 1,
        Vel = 2,
        Acc = 3,
        Dcl = 4,
        OutFn = 5,
        OutNo = 6,
        OutPara1 = 7,
        OutPara2 = 8,
        Comment = 9,
    }
}
