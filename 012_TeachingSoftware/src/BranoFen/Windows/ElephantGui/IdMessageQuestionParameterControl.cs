namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Message codes for parameter transfer, packed as group in the upper 16 bits and code in the
    /// lower 16 bits.
    /// </summary>
    internal enum IdMessageQuestionParameterControl
    {
        /// <summary>
        /// 9503489 is 0x910301, which is group 0x91 and code 769. The next entry is the same value
        /// plus one.
        /// </summary>
        MessageQuestionExecutionOutOfRangeTransfer = 9503489,
        MessageQuestionExecutionExcludedTransfer   = 9503490,
    }
}
