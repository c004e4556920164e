namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Only the first member is explicit. The rest count up from it: 8454913 is 0x810301, then
    /// 0x810302, 0x810303 and 0x810304.
    /// </summary>
    internal enum IdMessageQuestionSoftwareReset
    {
        MessageQuestionExecutionServoOff  = 8454913,
        /// <summary>
        /// Takes the value 8454914 implicitly, so inserting a member above it would shift every
        /// code that follows.
        /// </summary>
        MessageQuestionExecutionStopActuator,
        ConfirmationStopMonitor,
        ConfirmationStartMonitor
    }
}
