namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Message codes for position data handling. They come from two groups, 0x05 and 0x92, so the
    /// values are not contiguous.
    /// </summary>
    internal enum IdMessageQuestionPositionControl
    {
        /// <summary>
        /// 0x50301 is 5 &lt;&lt; 16 | 0x301. Clear below uses the same group with code 0x303.
        /// </summary>
        MessageQuestionExecutionTransfer          = 0x50301,
        /// <summary>
        /// 0x920102 is group 0x92 and code 0x102, the same encoding as the other entries.
        /// </summary>
        MessageQuestionSelectPositionData         = 0x920102,
        MessageQuestionSelectTypeUnitForce        = 0x920103,
        MessageQuestionSendPositionDataNumberOver = 0x920301,
        MessageQuestionExecutionClear             = 0x50303
    }
}
