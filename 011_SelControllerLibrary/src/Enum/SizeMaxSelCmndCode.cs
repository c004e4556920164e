namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Size Max of Sel Command Code
    /// </summary>
    public enum SizeMaxSelCmndCode
    {
        /// <summary>
        /// Member names give the size. The stored values are the indices 0 to 2.
        /// </summary>
        Size255 = 0,
        Size323 = 1,
        Size1023 = 2,
    }
}
