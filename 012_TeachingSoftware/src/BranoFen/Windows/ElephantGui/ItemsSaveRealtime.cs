namespace BranoFen.Windows.ElephantGui
{
    internal enum ItemsSaveRealtime
    {
        /// <summary>
        /// Realtime save items. The velocity and position items each appear in a millimetre form
        /// and a pulse form.
        /// </summary>
        VelocityNowMm = 0,
        VelocityNowPulse = 1,
        CurrentOrderValue = 2,
        CurrentOrderRate = 3,
        CurrentFeedbackValue = 4,
        CurrentFeedbackRate = 5,
        CurrentRemoveRippleValue = 6,
        CurrentRemoveRippleRate = 7,
        Deviation = 8,
        PositionNowMm = 9,
        PositionNowPulse = 10,
        PressureNowCurrent = 11
    }
}
