namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Actuator-Specific Data (Common) - DAT_TOP_AREG_A_IF_REG_NO)
    /// </summary>
    public enum DatTopAregAIFRegNo
    {
        /// <summary>
        /// Numbers start at 1 and are contiguous up to 5.
        /// </summary>
        A_TotalPowerOnTime = 1,
        A_TotalTravelDistance,                   // 2
        A_EncoderAverageTemperature,             // 3
        A_EncoderMaxTemperature,                 // 4
        A_EncoderMinTemperature,                 // 5
    }
}
