namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Current Wrist Configuration
    /// </summary>
    public enum CurrentWristConfig
    {
        /// <summary>
        /// Indeterminate (3) stands for an undecided wrist configuration. It is not a further wrist
        /// pose.
        /// </summary>
        Empty = 0,            // TYPE_CUR_WST_SPCT_EMPTY
        Flip = 1,             // TYPE_CUR_WST_SPCT_FLIP
        NonFlip = 2,          // TYPE_CUR_WST_SPCT_NON_FLIP
        Indeterminate = 3,    // Not Decided
    }
}
