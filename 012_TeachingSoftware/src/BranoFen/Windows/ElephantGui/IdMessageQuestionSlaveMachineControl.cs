namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Codes written as (group &lt;&lt; 16) | code. (12 &lt;&lt; 16) | 769 is 787201, or 0xC0301.
    /// </summary>
    internal enum IdMessageQuestionSlaveMachineControl
    {
        MessageQuestionExecutionServoOff                   = (12 << 16) | 769,
        MessageQuestionConfirmationSettingModeManuOperation= (12 << 16) | 770,
    }
}
