namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// System Integrated Data (format 0) – DAT_TOP_ACT_IF_REG_NO)
    /// </summary>
    public enum DatTopActIFRegNo
    {
        /// <summary>
        /// Numbers start at 1 and have gaps. Values 7, 10, 13, 16, 19 and 22 have no member.
        /// </summary>
        TotalMovementCount = 1,
        TotalTravelDistance_2,                   // 2
        TotalMovementCount_ManufacturerOnly,     // 3
        TotalTravelDistance_ManufacturerOnly,    // 4
        MaxAccelerationDecelerationSetting,      // 5
        MaxAccelerationDecelerationSettingDetectionTime, // 6
        /// <summary>
        /// From here on, each explicit value restarts counting, and the detection-time member that
        /// follows takes the next number.
        /// </summary>
        MaxCommandedAccelerationDeceleration = 8,       // 8
        MaxCommandedAccelerationDecelerationDetectionTime, // 9
        MaxActualAccelerationDeceleration = 11,      // 11
        MaxActualAccelerationDecelerationDetectionTime, // 12
        MaxCommandedMotorCurrent_PercentRated = 14,  // 14
        MaxCommandedMotorCurrentDetectionTime, // 15
        MaxActualMotorCurrent_PercentRated = 17,     // 17
        MaxActualMotorCurrentDetectionTime, // 18
        MaxMotorOverloadRate2 = 20,                 // 20
        MaxMotorOverloadRateDetectionTime2, // 21
        ActuatorReplacementTime2 = 23,              // 23
    }
}
