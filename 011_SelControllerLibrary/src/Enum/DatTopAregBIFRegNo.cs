namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Actuator-Specific Data Forward/Reverse - DAT_TOP_AREG_B_IF_REG_NO)
    /// </summary>
    public enum DatTopAregBIFRegNo
    {
        /// <summary>
        /// Numbers 7 to 54 have no member. Only the reverse commanded value and the entries after
        /// it sit at 55 and above.
        /// </summary>
        B_TotalMovementCount_Forward = 1,
        B_TotalMovementCount_Reverse,                    // 2
        B_MaxActualAccelerationDeceleration_Forward,     // 3
        B_MaxCommandedAccelerationDeceleration_Forward,  // 4
        B_MaxActualAccelerationDecelerationDetectionTime_Forward, // 5
        B_MaxActualAccelerationDeceleration_Reverse,     // 6
        /// <summary>
        /// Implicit numbering resumes from 55, so the detection time that follows is 56.
        /// </summary>
        B_MaxCommandedAccelerationDeceleration_Reverse = 55, // 55
        B_MaxActualAccelerationDecelerationDetectionTime_Reverse, // 56
        B_MaxMotorLoadRate_Forward = 58,                 // 58
        B_MaxMotorLoadRateDetectionTime_Forward,         // 59
        B_MaxMotorLoadRate_Reverse = 61,                 // 61
        B_MaxMotorLoadRateDetectionTime_Reverse,         // 62
        B_ActuatorReplacementTime = 64,                  // 64
        /// <summary>
        /// Values 65 and 67 are skipped.
        /// </summary>
        B_GreaseRefillTime_Date = 66,                    // 66
        B_TravelDistanceAfterGreaseRefill = 68,          // 68
        B_MaxFeedbackCurrent,                            // 69
        B_BrakeOnCountDuringAxisOperation,               // 70
    }
}
