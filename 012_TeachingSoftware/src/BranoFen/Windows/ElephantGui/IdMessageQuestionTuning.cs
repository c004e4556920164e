namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// The overshoot warning follows the forced trapezoid implicitly, at 12583683 (0xC00303).
    /// Safety speed sits in a separate code range at 0xC00401.
    /// </summary>
    internal enum IdMessageQuestionTuning
    {
        MessageQuestionForcedTrapeziod = 12583682,
        /// <summary>
        /// Implicit value 12583683. It depends on the member above it staying at 12583682.
        /// </summary>
        MessageQuestionOvershootWarning,
        MessageQuestionSafetySpeedEnabled = 12583937
    }
}
